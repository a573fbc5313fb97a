namespace Antelope
{
    partial class MenuPanel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuPanel));
            gTrackBar.ColorPack colorPack1 = new gTrackBar.ColorPack();
            gTrackBar.ColorPack colorPack2 = new gTrackBar.ColorPack();
            gTrackBar.ColorPack colorPack3 = new gTrackBar.ColorPack();
            gTrackBar.ColorLinearGradient colorLinearGradient1 = new gTrackBar.ColorLinearGradient();
            gTrackBar.ColorLinearGradient colorLinearGradient2 = new gTrackBar.ColorLinearGradient();
            this.panelPng = new System.Windows.Forms.Panel();
            this.voxNCheckBoxInterlaced = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxRemoveColorProfileForPNG = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxLossyModeForPNG = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.kryptonLabelPngTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.gTrackBarFactor = new gTrackBar.gTrackBar();
            this.kryptonLabelTrackTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelEffect = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelOutput = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanelJpeg = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.voxNCheckBoxRemoveColorProfile = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxLossyMode = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxRemoveExif = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxAutoProgressive = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.kryptonLabelJpegTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelOptimizationTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.voxNCheckBoxShowThumb = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNImageButtonCloseMenu = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
            this.voxNCheckBoxOverwriteFiles = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxAntelopeDir = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxOverWriteInSameDir = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxInterlacedForGif = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNCheckBoxEnableLossyModeForGif = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.kryptonLabelSubTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelMenuTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.kryptonLabelOptimizationFactor = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabelRecommend = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.voxNCheckBoxTransparencyEffect = new VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox();
            this.voxNPanelFooter = new VXNFramework.Controls.FormBasis.Panel.VoralentBanner();
            this.kryptonPanelGif = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabelGifTitle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panelPng.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelJpeg)).BeginInit();
            this.kryptonPanelJpeg.SuspendLayout();
            this.panelHeader.SuspendLayout();
            this.panelGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelGif)).BeginInit();
            this.kryptonPanelGif.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPng
            // 
            resources.ApplyResources(this.panelPng, "panelPng");
            this.panelPng.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.panelPng.Controls.Add(this.voxNCheckBoxInterlaced);
            this.panelPng.Controls.Add(this.voxNCheckBoxRemoveColorProfileForPNG);
            this.panelPng.Controls.Add(this.voxNCheckBoxLossyModeForPNG);
            this.panelPng.Controls.Add(this.kryptonLabelPngTitle);
            this.panelPng.Name = "panelPng";
            this.toolTip.SetToolTip(this.panelPng, resources.GetString("panelPng.ToolTip"));
            // 
            // voxNCheckBoxInterlaced
            // 
            resources.ApplyResources(this.voxNCheckBoxInterlaced, "voxNCheckBoxInterlaced");
            this.voxNCheckBoxInterlaced.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxInterlaced.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxInterlaced.CausesValidation = false;
            this.voxNCheckBoxInterlaced.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxInterlaced.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxInterlaced.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxInterlaced.Name = "voxNCheckBoxInterlaced";
            this.toolTip.SetToolTip(this.voxNCheckBoxInterlaced, resources.GetString("voxNCheckBoxInterlaced.ToolTip"));
            this.voxNCheckBoxInterlaced.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxInterlaced_CheckStatusChanged);
            // 
            // voxNCheckBoxRemoveColorProfileForPNG
            // 
            resources.ApplyResources(this.voxNCheckBoxRemoveColorProfileForPNG, "voxNCheckBoxRemoveColorProfileForPNG");
            this.voxNCheckBoxRemoveColorProfileForPNG.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxRemoveColorProfileForPNG.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxRemoveColorProfileForPNG.CausesValidation = false;
            this.voxNCheckBoxRemoveColorProfileForPNG.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxRemoveColorProfileForPNG.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxRemoveColorProfileForPNG.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxRemoveColorProfileForPNG.Name = "voxNCheckBoxRemoveColorProfileForPNG";
            this.toolTip.SetToolTip(this.voxNCheckBoxRemoveColorProfileForPNG, resources.GetString("voxNCheckBoxRemoveColorProfileForPNG.ToolTip"));
            this.voxNCheckBoxRemoveColorProfileForPNG.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxRemoveColorProfileForPNG_CheckStatusChanged);
            // 
            // voxNCheckBoxLossyModeForPNG
            // 
            resources.ApplyResources(this.voxNCheckBoxLossyModeForPNG, "voxNCheckBoxLossyModeForPNG");
            this.voxNCheckBoxLossyModeForPNG.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxLossyModeForPNG.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxLossyModeForPNG.CausesValidation = false;
            this.voxNCheckBoxLossyModeForPNG.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxLossyModeForPNG.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxLossyModeForPNG.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxLossyModeForPNG.Name = "voxNCheckBoxLossyModeForPNG";
            this.toolTip.SetToolTip(this.voxNCheckBoxLossyModeForPNG, resources.GetString("voxNCheckBoxLossyModeForPNG.ToolTip"));
            this.voxNCheckBoxLossyModeForPNG.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxLossyModeForPNG_CheckStatusChanged);
            // 
            // kryptonLabelPngTitle
            // 
            resources.ApplyResources(this.kryptonLabelPngTitle, "kryptonLabelPngTitle");
            this.kryptonLabelPngTitle.Name = "kryptonLabelPngTitle";
            this.kryptonLabelPngTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 160, 220);
            this.kryptonLabelPngTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelPngTitle, resources.GetString("kryptonLabelPngTitle.ToolTip"));
            this.kryptonLabelPngTitle.Values.ExtraText = resources.GetString("kryptonLabelPngTitle.Values.ExtraText");
            this.kryptonLabelPngTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelPngTitle.Values.ImageTransparentColor")));
            this.kryptonLabelPngTitle.Values.Text = resources.GetString("kryptonLabelPngTitle.Values.Text");
            // 
            // gTrackBarFactor
            // 
            resources.ApplyResources(this.gTrackBarFactor, "gTrackBarFactor");
            this.gTrackBarFactor.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.gTrackBarFactor.BrushStyle = gTrackBar.gTrackBar.eBrushStyle.Linear;
            this.gTrackBarFactor.ChangeLarge = 1;
            colorPack1.Border = System.Drawing.Color.FromArgb(0, 160, 220);
            colorPack1.Face = System.Drawing.Color.FromArgb(0, 160, 220);
            colorPack1.Highlight = System.Drawing.Color.FromArgb(80, 190, 240);
            this.gTrackBarFactor.ColorDown = colorPack1;
            colorPack2.Border = System.Drawing.Color.FromArgb(0, 160, 220);
            colorPack2.Face = System.Drawing.Color.FromArgb(0, 160, 220);
            colorPack2.Highlight = System.Drawing.Color.FromArgb(0, 160, 220);
            this.gTrackBarFactor.ColorHover = colorPack2;
            colorPack3.Border = System.Drawing.Color.FromArgb(90, 90, 92);
            colorPack3.Face = System.Drawing.Color.FromArgb(90, 90, 92);
            colorPack3.Highlight = System.Drawing.Color.FromArgb(90, 90, 92);
            this.gTrackBarFactor.ColorUp = colorPack3;
            this.gTrackBarFactor.FloatValue = false;
            this.gTrackBarFactor.Label = null;
            this.gTrackBarFactor.MaxValue = 3;
            this.gTrackBarFactor.MinValue = 1;
            this.gTrackBarFactor.Name = "gTrackBarFactor";
            this.gTrackBarFactor.ShowFocus = false;
            this.gTrackBarFactor.SliderCapEnd = System.Drawing.Drawing2D.LineCap.Round;
            this.gTrackBarFactor.SliderCapStart = System.Drawing.Drawing2D.LineCap.Round;
            colorLinearGradient1.ColorA = System.Drawing.Color.DimGray;
            colorLinearGradient1.ColorB = System.Drawing.Color.DimGray;
            this.gTrackBarFactor.SliderColorHigh = colorLinearGradient1;
            colorLinearGradient2.ColorA = System.Drawing.Color.FromArgb(0, 160, 220);
            colorLinearGradient2.ColorB = System.Drawing.Color.FromArgb(0, 160, 220);
            this.gTrackBarFactor.SliderColorLow = colorLinearGradient2;
            this.gTrackBarFactor.SliderShape = gTrackBar.gTrackBar.eShape.Rectangle;
            this.gTrackBarFactor.SliderSize = new System.Drawing.Size(10, 20);
            this.gTrackBarFactor.SliderWidthHigh = 1F;
            this.gTrackBarFactor.SliderWidthLow = 1F;
            this.gTrackBarFactor.TickInterval = 1;
            this.gTrackBarFactor.TickOffset = 0;
            this.gTrackBarFactor.TickThickness = 1F;
            this.gTrackBarFactor.TickType = gTrackBar.gTrackBar.eTickType.Down_Right;
            this.gTrackBarFactor.TickWidth = 1;
            this.toolTip.SetToolTip(this.gTrackBarFactor, resources.GetString("gTrackBarFactor.ToolTip"));
            this.gTrackBarFactor.UpDownShow = false;
            this.gTrackBarFactor.Value = 2;
            this.gTrackBarFactor.ValueAdjusted = 2F;
            this.gTrackBarFactor.ValueDivisor = gTrackBar.gTrackBar.eValueDivisor.e1;
            this.gTrackBarFactor.ValueStrFormat = null;
            this.gTrackBarFactor.ValueChanged += new gTrackBar.gTrackBar.ValueChangedEventHandler(this.gTrackBarFactor_ValueChanged);
            // 
            // kryptonLabelTrackTitle
            // 
            resources.ApplyResources(this.kryptonLabelTrackTitle, "kryptonLabelTrackTitle");
            this.kryptonLabelTrackTitle.Name = "kryptonLabelTrackTitle";
            this.kryptonLabelTrackTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabelTrackTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelTrackTitle, resources.GetString("kryptonLabelTrackTitle.ToolTip"));
            this.kryptonLabelTrackTitle.Values.ExtraText = resources.GetString("kryptonLabelTrackTitle.Values.ExtraText");
            this.kryptonLabelTrackTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelTrackTitle.Values.ImageTransparentColor")));
            this.kryptonLabelTrackTitle.Values.Text = resources.GetString("kryptonLabelTrackTitle.Values.Text");
            // 
            // kryptonLabelEffect
            // 
            resources.ApplyResources(this.kryptonLabelEffect, "kryptonLabelEffect");
            this.kryptonLabelEffect.Name = "kryptonLabelEffect";
            this.kryptonLabelEffect.StateCommon.ShortText.Color1 = System.Drawing.Color.Gray;
            this.kryptonLabelEffect.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelEffect, resources.GetString("kryptonLabelEffect.ToolTip"));
            this.kryptonLabelEffect.Values.ExtraText = resources.GetString("kryptonLabelEffect.Values.ExtraText");
            this.kryptonLabelEffect.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelEffect.Values.ImageTransparentColor")));
            this.kryptonLabelEffect.Values.Text = resources.GetString("kryptonLabelEffect.Values.Text");
            // 
            // kryptonLabelOutput
            // 
            resources.ApplyResources(this.kryptonLabelOutput, "kryptonLabelOutput");
            this.kryptonLabelOutput.Name = "kryptonLabelOutput";
            this.kryptonLabelOutput.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.kryptonLabelOutput.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelOutput, resources.GetString("kryptonLabelOutput.ToolTip"));
            this.kryptonLabelOutput.Values.ExtraText = resources.GetString("kryptonLabelOutput.Values.ExtraText");
            this.kryptonLabelOutput.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelOutput.Values.ImageTransparentColor")));
            this.kryptonLabelOutput.Values.Text = resources.GetString("kryptonLabelOutput.Values.Text");
            // 
            // kryptonPanelJpeg
            // 
            resources.ApplyResources(this.kryptonPanelJpeg, "kryptonPanelJpeg");
            this.kryptonPanelJpeg.Controls.Add(this.voxNCheckBoxRemoveColorProfile);
            this.kryptonPanelJpeg.Controls.Add(this.voxNCheckBoxLossyMode);
            this.kryptonPanelJpeg.Controls.Add(this.voxNCheckBoxRemoveExif);
            this.kryptonPanelJpeg.Controls.Add(this.voxNCheckBoxAutoProgressive);
            this.kryptonPanelJpeg.Controls.Add(this.kryptonLabelJpegTitle);
            this.kryptonPanelJpeg.Name = "kryptonPanelJpeg";
            this.kryptonPanelJpeg.StateCommon.Color1 = System.Drawing.Color.FromArgb(40, 40, 42);
            this.toolTip.SetToolTip(this.kryptonPanelJpeg, resources.GetString("kryptonPanelJpeg.ToolTip"));
            // 
            // voxNCheckBoxRemoveColorProfile
            // 
            resources.ApplyResources(this.voxNCheckBoxRemoveColorProfile, "voxNCheckBoxRemoveColorProfile");
            this.voxNCheckBoxRemoveColorProfile.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxRemoveColorProfile.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxRemoveColorProfile.CausesValidation = false;
            this.voxNCheckBoxRemoveColorProfile.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxRemoveColorProfile.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxRemoveColorProfile.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxRemoveColorProfile.Name = "voxNCheckBoxRemoveColorProfile";
            this.toolTip.SetToolTip(this.voxNCheckBoxRemoveColorProfile, resources.GetString("voxNCheckBoxRemoveColorProfile.ToolTip"));
            this.voxNCheckBoxRemoveColorProfile.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxRemoveColorProfile_CheckStatusChanged);
            // 
            // voxNCheckBoxLossyMode
            // 
            resources.ApplyResources(this.voxNCheckBoxLossyMode, "voxNCheckBoxLossyMode");
            this.voxNCheckBoxLossyMode.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxLossyMode.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxLossyMode.CausesValidation = false;
            this.voxNCheckBoxLossyMode.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxLossyMode.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxLossyMode.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxLossyMode.Name = "voxNCheckBoxLossyMode";
            this.toolTip.SetToolTip(this.voxNCheckBoxLossyMode, resources.GetString("voxNCheckBoxLossyMode.ToolTip"));
            this.voxNCheckBoxLossyMode.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxLossyMode_CheckStatusChanged);
            // 
            // voxNCheckBoxRemoveExif
            // 
            resources.ApplyResources(this.voxNCheckBoxRemoveExif, "voxNCheckBoxRemoveExif");
            this.voxNCheckBoxRemoveExif.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxRemoveExif.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxRemoveExif.CausesValidation = false;
            this.voxNCheckBoxRemoveExif.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxRemoveExif.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxRemoveExif.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxRemoveExif.Name = "voxNCheckBoxRemoveExif";
            this.toolTip.SetToolTip(this.voxNCheckBoxRemoveExif, resources.GetString("voxNCheckBoxRemoveExif.ToolTip"));
            this.voxNCheckBoxRemoveExif.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxRemoveExif_CheckStatusChanged);
            // 
            // voxNCheckBoxAutoProgressive
            // 
            resources.ApplyResources(this.voxNCheckBoxAutoProgressive, "voxNCheckBoxAutoProgressive");
            this.voxNCheckBoxAutoProgressive.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxAutoProgressive.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxAutoProgressive.CausesValidation = false;
            this.voxNCheckBoxAutoProgressive.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxAutoProgressive.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxAutoProgressive.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxAutoProgressive.Name = "voxNCheckBoxAutoProgressive";
            this.toolTip.SetToolTip(this.voxNCheckBoxAutoProgressive, resources.GetString("voxNCheckBoxAutoProgressive.ToolTip"));
            this.voxNCheckBoxAutoProgressive.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxAutoProgressive_CheckStatusChanged);
            // 
            // kryptonLabelJpegTitle
            // 
            resources.ApplyResources(this.kryptonLabelJpegTitle, "kryptonLabelJpegTitle");
            this.kryptonLabelJpegTitle.Name = "kryptonLabelJpegTitle";
            this.kryptonLabelJpegTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 160, 220);
            this.kryptonLabelJpegTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelJpegTitle, resources.GetString("kryptonLabelJpegTitle.ToolTip"));
            this.kryptonLabelJpegTitle.Values.ExtraText = resources.GetString("kryptonLabelJpegTitle.Values.ExtraText");
            this.kryptonLabelJpegTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelJpegTitle.Values.ImageTransparentColor")));
            this.kryptonLabelJpegTitle.Values.Text = resources.GetString("kryptonLabelJpegTitle.Values.Text");
            // 
            // kryptonLabelOptimizationTitle
            // 
            resources.ApplyResources(this.kryptonLabelOptimizationTitle, "kryptonLabelOptimizationTitle");
            this.kryptonLabelOptimizationTitle.Name = "kryptonLabelOptimizationTitle";
            this.kryptonLabelOptimizationTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 160, 220);
            this.kryptonLabelOptimizationTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelOptimizationTitle, resources.GetString("kryptonLabelOptimizationTitle.ToolTip"));
            this.kryptonLabelOptimizationTitle.Values.ExtraText = resources.GetString("kryptonLabelOptimizationTitle.Values.ExtraText");
            this.kryptonLabelOptimizationTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelOptimizationTitle.Values.ImageTransparentColor")));
            this.kryptonLabelOptimizationTitle.Values.Text = resources.GetString("kryptonLabelOptimizationTitle.Values.Text");
            // 
            // voxNCheckBoxShowThumb
            // 
            resources.ApplyResources(this.voxNCheckBoxShowThumb, "voxNCheckBoxShowThumb");
            this.voxNCheckBoxShowThumb.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxShowThumb.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxShowThumb.CausesValidation = false;
            this.voxNCheckBoxShowThumb.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxShowThumb.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxShowThumb.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxShowThumb.Name = "voxNCheckBoxShowThumb";
            this.toolTip.SetToolTip(this.voxNCheckBoxShowThumb, resources.GetString("voxNCheckBoxShowThumb.ToolTip"));
            this.voxNCheckBoxShowThumb.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxShowThumb_CheckStatusChanged);
            // 
            // voxNImageButtonCloseMenu
            // 
            resources.ApplyResources(this.voxNImageButtonCloseMenu, "voxNImageButtonCloseMenu");
            this.voxNImageButtonCloseMenu.BackColor = System.Drawing.Color.Transparent;
            this.voxNImageButtonCloseMenu.EnableAutoGrayScale = false;
            this.voxNImageButtonCloseMenu.MouseDownStateImage = Antelope.Properties.Resources.ResourceImage03();
            this.voxNImageButtonCloseMenu.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject("voxNImageButtonCloseMenu.MouseDownStateImage2ND")));
            this.voxNImageButtonCloseMenu.MouseNormalStateImage = Antelope.Properties.Resources.ResourceImage01();
            this.voxNImageButtonCloseMenu.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject("voxNImageButtonCloseMenu.MouseNormalStateImage2ND")));
            this.voxNImageButtonCloseMenu.MouseOverStateImage = Antelope.Properties.Resources.ResourceImage02();
            this.voxNImageButtonCloseMenu.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject("voxNImageButtonCloseMenu.MouseOverStateImage2ND")));
            this.voxNImageButtonCloseMenu.Name = "voxNImageButtonCloseMenu";
            this.toolTip.SetToolTip(this.voxNImageButtonCloseMenu, resources.GetString("voxNImageButtonCloseMenu.ToolTip"));
            this.voxNImageButtonCloseMenu.Click += new System.EventHandler(this.voxNImageButtonCloseMenu_Click);
            // 
            // voxNCheckBoxOverwriteFiles
            // 
            resources.ApplyResources(this.voxNCheckBoxOverwriteFiles, "voxNCheckBoxOverwriteFiles");
            this.voxNCheckBoxOverwriteFiles.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxOverwriteFiles.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxOverwriteFiles.CausesValidation = false;
            this.voxNCheckBoxOverwriteFiles.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxOverwriteFiles.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxOverwriteFiles.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxOverwriteFiles.Name = "voxNCheckBoxOverwriteFiles";
            this.toolTip.SetToolTip(this.voxNCheckBoxOverwriteFiles, resources.GetString("voxNCheckBoxOverwriteFiles.ToolTip"));
            this.voxNCheckBoxOverwriteFiles.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxOverwriteFiles_CheckStatusChanged);
            // 
            // voxNCheckBoxAntelopeDir
            // 
            resources.ApplyResources(this.voxNCheckBoxAntelopeDir, "voxNCheckBoxAntelopeDir");
            this.voxNCheckBoxAntelopeDir.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxAntelopeDir.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxAntelopeDir.CausesValidation = false;
            this.voxNCheckBoxAntelopeDir.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxAntelopeDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxAntelopeDir.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxAntelopeDir.Name = "voxNCheckBoxAntelopeDir";
            this.toolTip.SetToolTip(this.voxNCheckBoxAntelopeDir, resources.GetString("voxNCheckBoxAntelopeDir.ToolTip"));
            this.voxNCheckBoxAntelopeDir.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxAntelopeDir_CheckStatusChanged);
            // 
            // voxNCheckBoxOverWriteInSameDir
            // 
            resources.ApplyResources(this.voxNCheckBoxOverWriteInSameDir, "voxNCheckBoxOverWriteInSameDir");
            this.voxNCheckBoxOverWriteInSameDir.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxOverWriteInSameDir.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxOverWriteInSameDir.CausesValidation = false;
            this.voxNCheckBoxOverWriteInSameDir.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxOverWriteInSameDir.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxOverWriteInSameDir.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxOverWriteInSameDir.Name = "voxNCheckBoxOverWriteInSameDir";
            this.toolTip.SetToolTip(this.voxNCheckBoxOverWriteInSameDir, resources.GetString("voxNCheckBoxOverWriteInSameDir.ToolTip"));
            this.voxNCheckBoxOverWriteInSameDir.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxOverWriteInSameDir_CheckStatusChanged);
            // 
            // voxNCheckBoxInterlacedForGif
            // 
            resources.ApplyResources(this.voxNCheckBoxInterlacedForGif, "voxNCheckBoxInterlacedForGif");
            this.voxNCheckBoxInterlacedForGif.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxInterlacedForGif.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxInterlacedForGif.CausesValidation = false;
            this.voxNCheckBoxInterlacedForGif.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxInterlacedForGif.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxInterlacedForGif.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxInterlacedForGif.Name = "voxNCheckBoxInterlacedForGif";
            this.toolTip.SetToolTip(this.voxNCheckBoxInterlacedForGif, resources.GetString("voxNCheckBoxInterlacedForGif.ToolTip"));
            this.voxNCheckBoxInterlacedForGif.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxInterlacedForGif_CheckStatusChanged);
            // 
            // voxNCheckBoxEnableLossyModeForGif
            // 
            resources.ApplyResources(this.voxNCheckBoxEnableLossyModeForGif, "voxNCheckBoxEnableLossyModeForGif");
            this.voxNCheckBoxEnableLossyModeForGif.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxEnableLossyModeForGif.BackColor = System.Drawing.Color.FromArgb(40, 40, 42);
            this.voxNCheckBoxEnableLossyModeForGif.CausesValidation = false;
            this.voxNCheckBoxEnableLossyModeForGif.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxEnableLossyModeForGif.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxEnableLossyModeForGif.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxEnableLossyModeForGif.Name = "voxNCheckBoxEnableLossyModeForGif";
            this.toolTip.SetToolTip(this.voxNCheckBoxEnableLossyModeForGif, resources.GetString("voxNCheckBoxEnableLossyModeForGif.ToolTip"));
            this.voxNCheckBoxEnableLossyModeForGif.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxEnableLossyModeForGif_CheckStatusChanged);
            // 
            // panelHeader
            // 
            resources.ApplyResources(this.panelHeader, "panelHeader");
            this.panelHeader.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.panelHeader.Controls.Add(this.kryptonLabelSubTitle);
            this.panelHeader.Controls.Add(this.voxNImageButtonCloseMenu);
            this.panelHeader.Controls.Add(this.kryptonLabelMenuTitle);
            this.panelHeader.Name = "panelHeader";
            this.toolTip.SetToolTip(this.panelHeader, resources.GetString("panelHeader.ToolTip"));
            // 
            // kryptonLabelSubTitle
            // 
            resources.ApplyResources(this.kryptonLabelSubTitle, "kryptonLabelSubTitle");
            this.kryptonLabelSubTitle.Name = "kryptonLabelSubTitle";
            this.kryptonLabelSubTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.kryptonLabelSubTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelSubTitle, resources.GetString("kryptonLabelSubTitle.ToolTip"));
            this.kryptonLabelSubTitle.Values.ExtraText = resources.GetString("kryptonLabelSubTitle.Values.ExtraText");
            this.kryptonLabelSubTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelSubTitle.Values.ImageTransparentColor")));
            this.kryptonLabelSubTitle.Values.Text = resources.GetString("kryptonLabelSubTitle.Values.Text");
            // 
            // kryptonLabelMenuTitle
            // 
            resources.ApplyResources(this.kryptonLabelMenuTitle, "kryptonLabelMenuTitle");
            this.kryptonLabelMenuTitle.Name = "kryptonLabelMenuTitle";
            this.kryptonLabelMenuTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 160, 220);
            this.kryptonLabelMenuTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelMenuTitle, resources.GetString("kryptonLabelMenuTitle.ToolTip"));
            this.kryptonLabelMenuTitle.Values.ExtraText = resources.GetString("kryptonLabelMenuTitle.Values.ExtraText");
            this.kryptonLabelMenuTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelMenuTitle.Values.ImageTransparentColor")));
            this.kryptonLabelMenuTitle.Values.Text = resources.GetString("kryptonLabelMenuTitle.Values.Text");
            // 
            // panelGeneral
            // 
            resources.ApplyResources(this.panelGeneral, "panelGeneral");
            this.panelGeneral.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.panelGeneral.Controls.Add(this.kryptonLabelOptimizationFactor);
            this.panelGeneral.Controls.Add(this.kryptonLabelRecommend);
            this.panelGeneral.Controls.Add(this.voxNCheckBoxOverWriteInSameDir);
            this.panelGeneral.Controls.Add(this.voxNCheckBoxShowThumb);
            this.panelGeneral.Controls.Add(this.kryptonLabelOutput);
            this.panelGeneral.Controls.Add(this.voxNCheckBoxAntelopeDir);
            this.panelGeneral.Controls.Add(this.voxNCheckBoxOverwriteFiles);
            this.panelGeneral.Controls.Add(this.gTrackBarFactor);
            this.panelGeneral.Controls.Add(this.voxNCheckBoxTransparencyEffect);
            this.panelGeneral.Controls.Add(this.kryptonLabelTrackTitle);
            this.panelGeneral.Controls.Add(this.kryptonLabelOptimizationTitle);
            this.panelGeneral.Controls.Add(this.kryptonLabelEffect);
            this.panelGeneral.Name = "panelGeneral";
            this.toolTip.SetToolTip(this.panelGeneral, resources.GetString("panelGeneral.ToolTip"));
            // 
            // kryptonLabelOptimizationFactor
            // 
            resources.ApplyResources(this.kryptonLabelOptimizationFactor, "kryptonLabelOptimizationFactor");
            this.kryptonLabelOptimizationFactor.Name = "kryptonLabelOptimizationFactor";
            this.kryptonLabelOptimizationFactor.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.kryptonLabelOptimizationFactor.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelOptimizationFactor, resources.GetString("kryptonLabelOptimizationFactor.ToolTip"));
            this.kryptonLabelOptimizationFactor.Values.ExtraText = resources.GetString("kryptonLabelOptimizationFactor.Values.ExtraText");
            this.kryptonLabelOptimizationFactor.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelOptimizationFactor.Values.ImageTransparentColor")));
            this.kryptonLabelOptimizationFactor.Values.Text = resources.GetString("kryptonLabelOptimizationFactor.Values.Text");
            // 
            // kryptonLabelRecommend
            // 
            resources.ApplyResources(this.kryptonLabelRecommend, "kryptonLabelRecommend");
            this.kryptonLabelRecommend.Name = "kryptonLabelRecommend";
            this.kryptonLabelRecommend.StateCommon.ShortText.Color1 = System.Drawing.Color.DarkGray;
            this.kryptonLabelRecommend.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelRecommend, resources.GetString("kryptonLabelRecommend.ToolTip"));
            this.kryptonLabelRecommend.Values.ExtraText = resources.GetString("kryptonLabelRecommend.Values.ExtraText");
            this.kryptonLabelRecommend.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelRecommend.Values.ImageTransparentColor")));
            this.kryptonLabelRecommend.Values.Text = resources.GetString("kryptonLabelRecommend.Values.Text");
            // 
            // voxNCheckBoxTransparencyEffect
            // 
            resources.ApplyResources(this.voxNCheckBoxTransparencyEffect, "voxNCheckBoxTransparencyEffect");
            this.voxNCheckBoxTransparencyEffect.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.voxNCheckBoxTransparencyEffect.BackColor = System.Drawing.Color.FromArgb(50, 50, 52);
            this.voxNCheckBoxTransparencyEffect.CausesValidation = false;
            this.voxNCheckBoxTransparencyEffect.DisabledColor = System.Drawing.Color.DimGray;
            this.voxNCheckBoxTransparencyEffect.ForeColor = System.Drawing.Color.Gainsboro;
            this.voxNCheckBoxTransparencyEffect.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNCheckBoxTransparencyEffect.Name = "voxNCheckBoxTransparencyEffect";
            this.toolTip.SetToolTip(this.voxNCheckBoxTransparencyEffect, resources.GetString("voxNCheckBoxTransparencyEffect.ToolTip"));
            this.voxNCheckBoxTransparencyEffect.CheckStatusChanged += new System.EventHandler(this.voxNCheckBoxTransparencyEffect_CheckStatusChanged);
            // 
            // voxNPanelFooter
            // 
            resources.ApplyResources(this.voxNPanelFooter, "voxNPanelFooter");
            this.voxNPanelFooter.BackColor = System.Drawing.Color.FromArgb(30, 30, 32);
            this.voxNPanelFooter.FacebookUri = "http://www.vendor.example/facebook";
            this.voxNPanelFooter.FileBugUri = "http://www.vendor.example/bugreport";
            this.voxNPanelFooter.GooglePlusUri = "http://www.vendor.example/googleplus";
            this.voxNPanelFooter.HighlightColor = System.Drawing.Color.FromArgb(0, 160, 220);
            this.voxNPanelFooter.Name = "voxNPanelFooter";
            this.toolTip.SetToolTip(this.voxNPanelFooter, resources.GetString("voxNPanelFooter.ToolTip"));
            this.voxNPanelFooter.TwitterUri = "http://www.vendor.example/twitter";
            this.voxNPanelFooter.VoralentUri = "http://www.vendor.example/";
            // 
            // kryptonPanelGif
            // 
            resources.ApplyResources(this.kryptonPanelGif, "kryptonPanelGif");
            this.kryptonPanelGif.Controls.Add(this.voxNCheckBoxEnableLossyModeForGif);
            this.kryptonPanelGif.Controls.Add(this.voxNCheckBoxInterlacedForGif);
            this.kryptonPanelGif.Controls.Add(this.kryptonLabelGifTitle);
            this.kryptonPanelGif.Name = "kryptonPanelGif";
            this.kryptonPanelGif.StateCommon.Color1 = System.Drawing.Color.FromArgb(40, 40, 42);
            this.toolTip.SetToolTip(this.kryptonPanelGif, resources.GetString("kryptonPanelGif.ToolTip"));
            // 
            // kryptonLabelGifTitle
            // 
            resources.ApplyResources(this.kryptonLabelGifTitle, "kryptonLabelGifTitle");
            this.kryptonLabelGifTitle.Name = "kryptonLabelGifTitle";
            this.kryptonLabelGifTitle.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(0, 160, 220);
            this.kryptonLabelGifTitle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTip.SetToolTip(this.kryptonLabelGifTitle, resources.GetString("kryptonLabelGifTitle.ToolTip"));
            this.kryptonLabelGifTitle.Values.ExtraText = resources.GetString("kryptonLabelGifTitle.Values.ExtraText");
            this.kryptonLabelGifTitle.Values.ImageTransparentColor = ((System.Drawing.Color)(resources.GetObject("kryptonLabelGifTitle.Values.ImageTransparentColor")));
            this.kryptonLabelGifTitle.Values.Text = resources.GetString("kryptonLabelGifTitle.Values.Text");
            // 
            // MenuPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(30, 30, 32);
            this.Controls.Add(this.panelGeneral);
            this.Controls.Add(this.kryptonPanelGif);
            this.Controls.Add(this.panelPng);
            this.Controls.Add(this.kryptonPanelJpeg);
            this.Controls.Add(this.voxNPanelFooter);
            this.Controls.Add(this.panelHeader);
            this.DoubleBuffered = true;
            this.Name = "MenuPanel";
            this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.MenuPanel_Load);
            this.panelPng.ResumeLayout(false);
            this.panelPng.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelJpeg)).EndInit();
            this.kryptonPanelJpeg.ResumeLayout(false);
            this.kryptonPanelJpeg.PerformLayout();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelGeneral.ResumeLayout(false);
            this.panelGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanelGif)).EndInit();
            this.kryptonPanelGif.ResumeLayout(false);
            this.kryptonPanelGif.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelPng;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelTrackTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelEffect;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelPngTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelOutput;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelJpeg;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelOptimizationTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelJpegTitle;
        private System.Windows.Forms.ToolTip toolTip;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxAutoProgressive;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxRemoveExif;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxLossyMode;
        private System.Windows.Forms.Panel panelHeader;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelMenuTitle;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxTransparencyEffect;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxLossyModeForPNG;
        private VXNFramework.Controls.FormBasis.Panel.VoralentBanner voxNPanelFooter;
        private gTrackBar.gTrackBar gTrackBarFactor;
        private VXNFramework.Controls.FormBasis.Button.VXNImageButton voxNImageButtonCloseMenu;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxRemoveColorProfile;
        private System.Windows.Forms.Panel panelGeneral;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxOverwriteFiles;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxAntelopeDir;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxRemoveColorProfileForPNG;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxInterlaced;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelRecommend;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxShowThumb;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxOverWriteInSameDir;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelSubTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanelGif;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxInterlacedForGif;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelGifTitle;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabelOptimizationFactor;
        private VXNFramework.Controls.FormBasis.Checkbox.VXNCheckBox voxNCheckBoxEnableLossyModeForGif;
    }
}
