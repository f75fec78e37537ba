/*
 * Attribute for classes only, carrying a description string that the constructor sets and the
 * Description property can later replace.
 */
using System;

namespace PluggableInterface
{
    [AttributeUsage(AttributeTargets.Class)]
    public class PluginAttribute : Attribute
    {
        private string m_description;
        public PluginAttribute(string description)
        {
            m_description = description;
        }
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
    }
}
