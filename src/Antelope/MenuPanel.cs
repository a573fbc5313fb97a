/*
 * A settings panel that shows image-optimization options, loads each control's state from
 * Config.Instance and writes every change straight back to it. The constructor first shrinks the
 * designer's label fonts by a DPI-based factor and then copies the saved settings into the
 * checkboxes and the trackbar. After that, each change handler updates one Config.Instance
 * property. Some handlers also enable or disable related checkboxes, and some raise the public
 * TrasparentEffect, THumbnailChecked or CloseMenu events so the host can react. Config.Instance is
 * the only state shared with the rest of the program.
 */
using ComponentFactory.Krypton.Toolkit;
using VXNFramework.Controls.FormBasis.Panel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Antelope
{
    public partial class MenuPanel : UserControl
    {
        public MenuPanel()
        {
            Font labelOriginFont = null;
            Font labelFontNormal = null;
            Font labelOriginFontTitle = null;
            Font labelFontTitle = null;
            Font labelOriginFontSection = null;
            Font labelFontSection = null;

            // Must run first, because the font code below reads the fonts that the designer
            // assigned to the labels.
            InitializeComponent();

            // Batches the font and state changes into one layout pass, done by ResumeLayout at the
            // end.
            this.SuspendLayout();

            using (Graphics g = CreateGraphics())
            {
                // The +6 keeps the factor above 1 even at standard DPI. At DpiX 96 it is 102 / 96
                // = 1.0625, so a 9pt label becomes about 8.47pt. At DpiX 120 it is 126 / 96 =
                // 1.3125, giving about 6.86pt.
                double factor = ((int)g.DpiX + 6) / 96.0;

                labelOriginFont = kryptonLabelTrackTitle.StateCommon.ShortText.Font;
                // The new font is built only from the name and the scaled size, so it takes the
                // default style. This one Font object is then shared by the five body labels
                // below.
                labelFontNormal = new Font(labelOriginFont.Name, (float)(labelOriginFont.Size * (1.0 / factor)));

                kryptonLabelTrackTitle.StateCommon.ShortText.Font = labelFontNormal;
                kryptonLabelOutput.StateCommon.ShortText.Font = labelFontNormal;
                kryptonLabelEffect.StateCommon.ShortText.Font = labelFontNormal;
                kryptonLabelRecommend.StateCommon.ShortText.Font = labelFontNormal;
                kryptonLabelOptimizationFactor.StateCommon.ShortText.Font = labelFontNormal;

                labelOriginFontTitle = kryptonLabelMenuTitle.StateCommon.ShortText.Font;
                // The 14.25pt header font scales the same way, to about 13.41pt at 96 DPI. Both
                // header labels share the result.
                labelFontTitle = new Font(labelOriginFontTitle.Name, (float)(labelOriginFontTitle.Size * (1.0 / factor)));

                kryptonLabelMenuTitle.StateCommon.ShortText.Font = labelFontTitle;
                kryptonLabelSubTitle.StateCommon.ShortText.Font = labelFontTitle;

                labelOriginFontSection = kryptonLabelJpegTitle.StateCommon.ShortText.Font;
                // The JPEG section title sets the size for all four section titles, including the
                // PNG, GIF and optimization headings.
                labelFontSection = new Font(labelOriginFontSection.Name, (float)(labelOriginFontSection.Size * (1.0 / factor)));

                kryptonLabelJpegTitle.StateCommon.ShortText.Font = labelFontSection;
                kryptonLabelPngTitle.StateCommon.ShortText.Font = labelFontSection;
                kryptonLabelOptimizationTitle.StateCommon.ShortText.Font = labelFontSection;
                kryptonLabelGifTitle.StateCommon.ShortText.Font = labelFontSection;
            }

            this.voxNCheckBoxRemoveExif.Checked = Config.Instance.RemoveExif;
            this.voxNCheckBoxAutoProgressive.Checked = Config.Instance.AutoProgressive;
            this.gTrackBarFactor.Value = Config.Instance.OptimizationFactor;
            this.voxNCheckBoxLossyMode.Checked = Config.Instance.EnableLossyModeForJPEG;
            this.voxNCheckBoxLossyModeForPNG.Checked = Config.Instance.EnableLossyModeForPNG;
            this.voxNCheckBoxTransparencyEffect.Checked = Config.Instance.TransparencyEffect;
            this.voxNCheckBoxRemoveColorProfileForPNG.Checked = Config.Instance.RemoveColorProfileForPNG;
            this.voxNCheckBoxInterlaced.Checked = Config.Instance.Interlaced;
            this.voxNCheckBoxRemoveColorProfile.Checked = Config.Instance.RemoveColorProfile;
            this.voxNCheckBoxAntelopeDir.Checked = Config.Instance.SaveAsAntelopeFolder;
            this.voxNCheckBoxOverwriteFiles.Checked = Config.Instance.OverwriteFiles;
            // The output-folder and same-directory options can only be used while overwrite is
            // on. This keeps the initial state consistent with the overwrite handler.
            this.voxNCheckBoxAntelopeDir.Enabled = this.voxNCheckBoxOverwriteFiles.Checked;
            // Both dependent boxes start enabled only if overwrite is checked, the same rule the
            // overwrite handler applies later.
            this.voxNCheckBoxOverWriteInSameDir.Enabled = this.voxNCheckBoxOverwriteFiles.Checked;
            // The designer gives the trackbar a range of 1 to 3. The recommendation label shows
            // only at the middle value, 2, matching gTrackBarFactor_ValueChanged.
            this.kryptonLabelRecommend.Visible = (Config.Instance.OptimizationFactor == 2);

            this.voxNCheckBoxShowThumb.Checked = Config.Instance.ShowThumbNail;
            this.voxNCheckBoxOverWriteInSameDir.Checked = Config.Instance.OverwriteInSameDir;
            this.voxNCheckBoxInterlacedForGif.Checked = Config.Instance.InterlacedForGif;
            this.voxNCheckBoxEnableLossyModeForGif.Checked = Config.Instance.EnableLossyModeForGIF;

            this.ResumeLayout();
        }

        /// <summary>
        /// Chooses the footer's main link by the UI language code: the Japanese code gets a
        /// different page from every other language.
        /// </summary>
        private void MenuPanel_Load(object sender, EventArgs e)
        {
            if (VXNFramework.Utilities.VXNGlobalizationUtil.getLangCd() == VXNFramework.Utilities.VXNGlobalizationUtil.LANG_JP)
            {
                voxNPanelFooter.VoralentUri = "http://www.vendor.example/affiliate/affiliate.html";
            }
            else
            {
                voxNPanelFooter.VoralentUri = "http://www.vendor.example/";
            }
        }

        /// <summary>
        /// Becomes true on the first PanelShown call and is never reset in this class.
        /// </summary>
        private bool busy;
        public void PanelShown()
        {
            // Runs on every call, before the busy check, so later calls still show the footer
            // icons.
            this.voxNPanelFooter.ShowIcons();

            if (busy == false)
                busy = true;
            else
                return;
        }

        /// <summary>
        /// This handler, like the other plain checkbox handlers, copies the box's new state into
        /// its matching Config.Instance property as soon as it changes.
        /// </summary>
        private void voxNCheckBoxLossyMode_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.EnableLossyModeForJPEG = this.voxNCheckBoxLossyMode.Checked;
        }

        private void voxNCheckBoxRemoveExif_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.RemoveExif = this.voxNCheckBoxRemoveExif.Checked;
        }

        #region register_external_events
        //----------------------------------------------------
        // private event handlers of external.
        //----------------------------------------------------
        EventHandler TrasparentEffectHandler;

        /// <summary>
        /// An event for transparent effect of MenuPanel.
        /// </summary>
        public event EventHandler TrasparentEffect
        {
            // The custom add and remove accessors keep subscribers in a private delegate field, so
            // the checkbox handler can invoke them directly.
            add { TrasparentEffectHandler += value; }
            remove { TrasparentEffectHandler -= value; }
        }
        #endregion

        private void voxNCheckBoxTransparencyEffect_CheckStatusChanged(object sender, EventArgs e)
        {
            // Config is updated before the event is raised, so subscribers that read
            // Config.Instance.TransparencyEffect see the new value.
            Config.Instance.TransparencyEffect = this.voxNCheckBoxTransparencyEffect.Checked;

            // calling to event handler of external.
            if (TrasparentEffectHandler != null)
                TrasparentEffectHandler(this, EventArgs.Empty);
        }

        private void voxNCheckBoxLossyModeForPNG_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.EnableLossyModeForPNG = this.voxNCheckBoxLossyModeForPNG.Checked;
        }

        private void gTrackBarFactor_ValueChanged(object sender, gTrackBar.gTrackBar.ValueChangedEventArgs e)
        {
            // Reads the value from the control rather than from the event arguments, and stores it
            // before the label and text below are refreshed.
            Config.Instance.OptimizationFactor = this.gTrackBarFactor.Value;
            this.kryptonLabelRecommend.Visible = (Config.Instance.OptimizationFactor == 2);

            // Shows the chosen factor as plain digits; for example, moving the slider to 3 shows
            // "3" and hides the recommendation label.
            this.kryptonLabelOptimizationFactor.Text = Config.Instance.OptimizationFactor.ToString();
        }

        private void voxNCheckBoxAutoProgressive_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.AutoProgressive = this.voxNCheckBoxAutoProgressive.Checked;
        }


        #region register_external_events_close_menu
        //----------------------------------------------------
        // CloseMenu of external.
        //----------------------------------------------------
        /// <summary>
        /// An event for closing Menupanel.
        /// </summary>
        public event EventHandler CloseMenu
        {
            add { CloseMenuHandler += value; }
            remove { CloseMenuHandler -= value; }
        }
        EventHandler CloseMenuHandler;
        #endregion

        private void voxNImageButtonCloseMenu_Click(object sender, EventArgs e)
        {
            // Only raises CloseMenu; hiding or removing the panel is left to whoever subscribes.
            if (CloseMenuHandler != null)
                CloseMenuHandler(this, EventArgs.Empty);
        }

        private void voxNCheckBoxRemoveColorProfile_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.RemoveColorProfile = this.voxNCheckBoxRemoveColorProfile.Checked;
        }

        private void voxNCheckBoxAntelopeDir_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.SaveAsAntelopeFolder = this.voxNCheckBoxAntelopeDir.Checked;
            // Here the same-directory box follows the Antelope-folder setting, while the overwrite
            // handler ties it to the overwrite setting, so whichever handler runs last decides
            // whether it is enabled.
            this.voxNCheckBoxOverWriteInSameDir.Enabled = Config.Instance.SaveAsAntelopeFolder;

        }

        private void voxNCheckBoxOverwriteFiles_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.OverwriteFiles = this.voxNCheckBoxOverwriteFiles.Checked;
            // Unchecking overwrite only disables the two dependent boxes. Their Checked values and
            // Config properties keep whatever they held.
            this.voxNCheckBoxOverWriteInSameDir.Enabled = (this.voxNCheckBoxOverwriteFiles.Checked == true) ? true : false;
            this.voxNCheckBoxAntelopeDir.Enabled = (this.voxNCheckBoxOverwriteFiles.Checked == true) ? true : false;
        }

        private void voxNCheckBoxRemoveColorProfileForPNG_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.RemoveColorProfileForPNG = this.voxNCheckBoxRemoveColorProfileForPNG.Checked;
        }

        private void voxNCheckBoxInterlaced_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.Interlaced = this.voxNCheckBoxInterlaced.Checked;
        }

        #region register_external_events_thumb
        //----------------------------------------------------
        // private event handlers of external.
        //----------------------------------------------------
        EventHandler THumbnailCheckedHandler;

        /// <summary>
        /// An event for the thumbnail setting of MenuPanel.
        /// </summary>
        public event EventHandler THumbnailChecked
        {
            add { THumbnailCheckedHandler += value; }
            remove { THumbnailCheckedHandler -= value; }
        }
        #endregion

        private void voxNCheckBoxShowThumb_CheckStatusChanged(object sender, EventArgs e)
        {
            // As with the transparency option, Config is written before THumbnailChecked fires.
            Config.Instance.ShowThumbNail = this.voxNCheckBoxShowThumb.Checked;

            // calling to event handler of external.
            if (THumbnailCheckedHandler != null)
                THumbnailCheckedHandler(this, EventArgs.Empty);
        }

        private void voxNCheckBoxOverWriteInSameDir_CheckStatusChanged(object sender, EventArgs e)
        {
            // This option can only be changed while the overwrite handler or the Antelope-folder
            // handler has left the box enabled.
            Config.Instance.OverwriteInSameDir = this.voxNCheckBoxOverWriteInSameDir.Checked;
        }
        private void voxNCheckBoxInterlacedForGif_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.InterlacedForGif = this.voxNCheckBoxInterlacedForGif.Checked;
        }
        /// <summary>
        /// The GIF options have no dependencies on other controls, so each handler only stores its
        /// flag.
        /// </summary>
        private void voxNCheckBoxEnableLossyModeForGif_CheckStatusChanged(object sender, EventArgs e)
        {
            Config.Instance.EnableLossyModeForGIF = this.voxNCheckBoxEnableLossyModeForGif.Checked;
        }



    }
}
