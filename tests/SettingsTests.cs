/*
 * Checks the settings menu and how settings persist. The menu panel slides in beside the main
 * panel, and its controls write straight into Config.Instance. Closing the form saves the settings
 * and window bounds into the settings folder, and an unreadable settings file falls back to
 * defaults. The output-option check boxes are tested on a MenuPanel built on its own, with no
 * form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VXNFramework.Controls.FormBasis.Checkbox;
using VXNFramework.Controls.FormBasis.Panel;
using Xunit;

namespace Antelope.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void TheMenuSlidesInItsControlsReachConfigAndItClosesAgain()
        {
            Harness.FreshSettings();
            using (AntelopeForm form = Harness.Open())
            {
                VXNSlideMenuPanel slideMenu = Harness.Get<VXNSlideMenuPanel>(form, "slideMenu");
                MenuPanel menu = Harness.Get<MenuPanel>(form, "menuPanel");
                Harness.Call(form, "OnMenuToggleClick", form, EventArgs.Empty);
                // The main panel moves right by exactly the menu's width once the menu is fully
                // shown.
                Harness.PumpUntil(() => Harness.Get<Control>(form, "mainPanel").Left == slideMenu.MenuWidth);
                Assert.True(slideMenu.IsMenuShown);
                Assert.Same(slideMenu, menu.Parent);
                Assert.True(menu.Visible);

                Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxTransparencyEffect").Checked = true;
                // Turning on transparency sets the form's opacity to 0.85, compared to two decimal
                // places.
                Assert.Equal(0.85, form.Opacity, 2);
                Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxShowThumb").Checked = false;
                // Hiding thumbnails hides grid column 1, the column that holds the thumbnails.
                Assert.False(Harness.Get<DataGridView>(form, "dataGrid").Columns[1].Visible);
                Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxRemoveExif").Checked = false;
                Assert.False(Config.Instance.RemoveExif);
                Harness.Get<gTrackBar.gTrackBar>(menu, "gTrackBarFactor").Value = 3;
                Assert.Equal(3, Config.Instance.OptimizationFactor);

                Harness.Call(menu, "voxNImageButtonCloseMenu_Click", menu, EventArgs.Empty);
                // After the close button, the menu slides out and the main panel returns to Left
                // 0.
                Harness.PumpUntil(() => !slideMenu.VisibleMenu);
                Assert.Equal(0, Harness.Get<Control>(form, "mainPanel").Left);
            }
        }

        [Fact]
        public void ClosingSavesTheSettingsAndTheWindowForTheNextStart()
        {
            Harness.FreshSettings();
            using (AntelopeForm form = Harness.Open())
            {
                Config.Instance.EnableLossyModeForGIF = true;
                Config.Instance.OptimizationFactor = 1;
                form.Bounds = new Rectangle(30, 40, 700, 500);
                form.Close();
            }
            // A fresh Config drops the values held in memory, so whatever the second form shows
            // must come from the saved file.
            Config.Instance = new Config();
            using (AntelopeForm form = Harness.Open())
            {
                Assert.True(Config.Instance.EnableLossyModeForGIF);
                Assert.Equal(1, Config.Instance.OptimizationFactor);
                Assert.Equal(new Rectangle(30, 40, 700, 500), form.Bounds);
            }
        }

        [Fact]
        public void DraggingTheWindowRunsThroughTheUser32StandIn()
        {
            Harness.FreshSettings();
            using (AntelopeForm form = Harness.Open())
            {
                // The test passes if the mouse-down handler returns without throwing.
                Harness.Call(form, "OnFormMouseDown", form, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            }
        }

        [Fact]
        public void AnUnreadableSettingsFileGivesTheDefaults()
        {
            string folder = Harness.FreshSettings();
            File.WriteAllText(Path.Combine(folder, "Config.bin"), "not settings");
            // Setting 3 in memory beforehand shows that opening the form replaces the whole Config
            // with defaults: a factor of 2 and an 800 by 600 window.
            Config.Instance.OptimizationFactor = 3;
            using (AntelopeForm form = Harness.Open())
            {
                Assert.Equal(2, Config.Instance.OptimizationFactor);
                Assert.Equal(new Size(800, 600), form.Size);
            }
        }

        [Fact]
        public void TheOutputOptionsAreEnabledByOverwriteAndTheAntelopeFolder()
        {
            Harness.FreshSettings();
            using (MenuPanel menu = new MenuPanel())
            {
                VXNCheckBox overwrite = Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxOverwriteFiles");
                VXNCheckBox antelopeFolder = Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxAntelopeDir");
                VXNCheckBox sameFolder = Harness.Get<VXNCheckBox>(menu, "voxNCheckBoxOverWriteInSameDir");
                // The Antelope-folder box starts disabled, and checking overwrite enables both it
                // and the same-folder box.
                Assert.False(antelopeFolder.Enabled);
                overwrite.Checked = true;
                Assert.True(antelopeFolder.Enabled && sameFolder.Enabled);
                antelopeFolder.Checked = false;
                // Unchecking the Antelope folder disables the same-folder box and writes false to
                // the config. Unchecking overwrite then disables both boxes.
                Assert.False(sameFolder.Enabled);
                Assert.False(Config.Instance.SaveAsAntelopeFolder);
                overwrite.Checked = false;
                Assert.False(antelopeFolder.Enabled || sameFolder.Enabled);
                Assert.False(Config.Instance.OverwriteFiles);
            }
        }
    }
}
