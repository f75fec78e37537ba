// A plug-in with one window, and the lines a host runs to load it. WPF runs on Windows only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;

namespace PluggableInterface.Example
{
    public class HelloWindow : Window
    {
        public HelloWindow() => Content = "Hello from a plugin.";
    }

    /// <summary>
    /// Marks the class for discovery by Host; the description is shown before the plug-in is
    /// loaded.
    /// </summary>
    [Plugin("Says hello.")]
    public class HelloPlugin : IPlugin
    {
        public Dictionary<PluginPlacement, List<PluginActionableItem>> RegisterItems()
        {
            // Each item names the window type to create and its title, which are the only two
            // values the host reads.
            var items = new List<PluginActionableItem> { new PluginActionableItem(typeof(HelloWindow), "Hello", null) };
            return new Dictionary<PluginPlacement, List<PluginActionableItem>> { { PluginPlacement.ToolsMenu, items } };
        }
    }

    public static class Host
    {
        /// <summary>
        /// WPF windows must be created on a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var app = new Application();
            // Scans only this assembly; a type carrying PluginAttribute must implement IPlugin and
            // have a parameterless constructor, or the cast or creation throws.
            foreach (Type type in Assembly.GetExecutingAssembly().GetTypes())
            {
                var attribute = type.GetCustomAttribute<PluginAttribute>();
                if (attribute == null)
                    continue;
                MessageBox.Show(attribute.Description);
                var plugin = (IPlugin)Activator.CreateInstance(type);
                // Looking up ToolsMenu throws if a plug-in registers nothing under that placement.
                foreach (PluginActionableItem item in plugin.RegisterItems()[PluginPlacement.ToolsMenu])
                {
                    var window = (Window)Activator.CreateInstance(item.WindowType);
                    window.Title = item.Title;
                    window.Show();
                }
            }
            app.Run();
        }
    }
}
