// Stand-in for the Krypton Toolkit's context menu item and item group. The program only creates
// them and hands them to ApplyResources, so they are plain components.
using System.ComponentModel;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonContextMenuItem : Component
    {
    }

    public class KryptonContextMenuItems : Component
    {
    }
}
