using System.Collections.Generic;

namespace PluggableInterface
{
    /// <summary>
    /// A list of ways a plugin can be placed.
    /// </summary>
    public enum PluginPlacement
    {
        Dashboard,
        ToolsMenu,
        SettingsMenu,
        AddonsMenu
    }

    /// <summary>
    /// A plugin should implement this interface.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Keys group the offered windows by where they appear; each list holds that placement's
        /// items.
        /// </summary>
        Dictionary<PluginPlacement, List<PluginActionableItem>> RegisterItems();
    }
}
