using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data;

using ComponentFactory.Krypton.Toolkit;

using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;
using VXNFramework.Controls.FormBasis.Button;

using AntelopeCore;

namespace Antelope
{
	public partial class AntelopeForm : KryptonForm
	{
		#region コントロールの初期化

		/// <summary>
		/// フォーム上のコントロールを生成して配置する
		/// </summary>
		private void InitializeComponent()
		{
			//
			// Base.
			//
			this.components = new System.ComponentModel.Container();

			// Support resources.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AntelopeForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();

			//
			// Statusbar.
			//
			this.statusStrip = new System.Windows.Forms.StatusStrip();

			//
			// Statusbar Label.
			//
			this.statusCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusPathLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusSizeLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();

			//
			// Views.
			//
			this.appPalette = new ComponentFactory.Krypton.Toolkit.KryptonPalette(this.components);
			this.kryptonManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
			this.viewMenuItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
			this.viewMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.nameHeader = new System.Windows.Forms.ColumnHeader();
			this.sizeHeader = new System.Windows.Forms.ColumnHeader();
			this.sortMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.filterMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
			this.trayMenuItem = new System.Windows.Forms.ToolStripMenuItem();

			//
			// Panels.
			//
			this.gridPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.previewPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();

			//
			// Image viewer.
			//
			this.imageViewer = new VXNFramework.Controls.FormBasis.Viewer.ImageViewer.VXNImageViewer();

			//
			// Tiny components.
			//
			this.footerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.closePreviewButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.filterButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.sidePanel = new System.Windows.Forms.Panel();
			this.hintLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.zoomOutButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.zoomInButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.slideMenu = new VXNFramework.Controls.FormBasis.Panel.VXNSlideMenuPanel();
			this.mainPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.emptyListPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.dataGrid = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
			this.selectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.thumbnailColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.nameTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pathTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.savedSizeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.optimizedSizeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.originalSizeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.resultTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.typeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataSet = new System.Data.DataSet();
			this.itemsTable = new System.Data.DataTable();
			this.selectDataColumn = new System.Data.DataColumn();
			this.thumbnailDataColumn = new System.Data.DataColumn();
			this.fileNameDataColumn = new System.Data.DataColumn();
			this.filePathDataColumn = new System.Data.DataColumn();
			this.savedSizeDataColumn = new System.Data.DataColumn();
			this.optimizedSizeDataColumn = new System.Data.DataColumn();
			this.originalSizeDataColumn = new System.Data.DataColumn();
			this.resultDataColumn = new System.Data.DataColumn();
			this.typeDataColumn = new System.Data.DataColumn();
			this.headerPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.closeButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.toolbarPanel = new System.Windows.Forms.Panel();
			this.countLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.clearButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.menuButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.optimizeButton = new VXNFramework.Controls.FormBasis.Button.VXNImageButton();
			this.pieGraph = new VXNFramework.Controls.FormBasis.Graph.VXBPieGraph();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.starColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.openColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.linkColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.statusColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.statusStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPanel)).BeginInit();
			this.gridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.previewPanel)).BeginInit();
			this.previewPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).BeginInit();
			this.footerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.emptyListPanel)).BeginInit();
			this.emptyListPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemsTable)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPanel)).BeginInit();
			this.headerPanel.SuspendLayout();
			this.SuspendLayout();

			//
			// Statusbar.
			//
			resources.ApplyResources(this.statusStrip, ResourceLoader.GetCachedValue(31494));
			this.statusStrip.GripMargin = new System.Windows.Forms.Padding(0);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.statusCountLabel,
				this.statusPathLabel,
				this.statusTimeLabel,
				this.statusSizeLabel,
				this.statusMessageLabel});
			this.statusStrip.Name = ResourceLoader.GetCachedValue(31494);
			this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
			this.statusStrip.SizingGrip = false;

			//
			// Statusbar Label.
			//
			this.statusCountLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.statusCountLabel, ResourceLoader.GetCachedValue(31733));
			this.statusCountLabel.ForeColor = System.Drawing.Color.Black;
			this.statusCountLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, ConstantProvider.si(54));
			this.statusCountLabel.MergeIndex = 0;
			this.statusCountLabel.Name = ResourceLoader.GetCachedValue(31733);
			this.statusCountLabel.Spring = true;
			this.statusPathLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
			this.statusPathLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
			this.statusPathLabel.Name = ResourceLoader.GetCachedValue(31742);
			resources.ApplyResources(this.statusPathLabel, ResourceLoader.GetCachedValue(31742));
			this.statusTimeLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
			this.statusTimeLabel.Margin = new System.Windows.Forms.Padding(5, 6, 5, 0);
			this.statusTimeLabel.Name = ResourceLoader.GetCachedValue(31713);
			resources.ApplyResources(this.statusTimeLabel, ResourceLoader.GetCachedValue(31713));
			resources.ApplyResources(this.statusSizeLabel, ResourceLoader.GetCachedValue(31703));
			this.statusSizeLabel.Margin = new System.Windows.Forms.Padding(0, 6, 0, 0);
			this.statusSizeLabel.Name = ResourceLoader.GetCachedValue(31703);
			this.statusMessageLabel.Margin = new System.Windows.Forms.Padding(ConstantProvider.si(55), 3, ConstantProvider.si(32), 2);
			this.statusMessageLabel.Name = ResourceLoader.GetCachedValue(25681);
			resources.ApplyResources(this.statusMessageLabel, ResourceLoader.GetCachedValue(25681));

			//
			// Palette.
			//
			this.appPalette.BasePaletteMode = (PaletteMode)5;
			this.appPalette.BaseRenderMode = (RendererMode)3;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateCommon.Back.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateNormal.Border.Width = 4;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Border.Width = 4;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateTracking.Back.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonButtonSpec.StateTracking.Border.Width = 4;
			this.appPalette.ButtonStyles.ButtonCommon.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.ButtonStyles.ButtonCommon.StateCommon.Back.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonCommon.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonCommon.StateCommon.Border.Rounding = 0;
			this.appPalette.ButtonStyles.ButtonCommon.StateCommon.Border.Width = 1;
			this.appPalette.ButtonStyles.ButtonCommon.StateCommon.Content.ShortText.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(26451), ConstantProvider.vy(4), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appPalette.ButtonStyles.ButtonCommon.StateDisabled.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.ButtonStyles.ButtonCommon.StateDisabled.Border.Color1 = System.Drawing.Color.DimGray;
			this.appPalette.ButtonStyles.ButtonCommon.StateDisabled.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonCommon.StateDisabled.Content.ShortText.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Back.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Border.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color1 = System.Drawing.Color.White;
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Content.LongText.Color2 = System.Drawing.Color.White;
			this.appPalette.ButtonStyles.ButtonCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(59));
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(59));
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Border.Width = 1;
			this.appPalette.ButtonStyles.ButtonCommon.StatePressed.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(0, ConstantProvider.si(60), ConstantProvider.si(61));
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(0, ConstantProvider.si(60), ConstantProvider.si(61));
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Rounding = 0;
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Width = 1;
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Content.Padding = new System.Windows.Forms.Padding(0);
			this.appPalette.ButtonStyles.ButtonCommon.StateTracking.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.appPalette.ButtonStyles.ButtonForm.StateCommon.Border.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonForm.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonForm.StateCommon.Border.Width = 6;
			this.appPalette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonForm.StatePressed.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonForm.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
			this.appPalette.ButtonStyles.ButtonForm.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
			this.appPalette.ButtonStyles.ButtonForm.StateTracking.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonFormClose.StateCommon.Border.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonFormClose.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonFormClose.StateCommon.Border.Rounding = 0;
			this.appPalette.ButtonStyles.ButtonFormClose.StateCommon.Border.Width = 6;
			this.appPalette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonFormClose.StatePressed.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonFormClose.StateTracking.Back.Color1 = System.Drawing.Color.Silver;
			this.appPalette.ButtonStyles.ButtonFormClose.StateTracking.Border.Color1 = System.Drawing.Color.Silver;
			this.appPalette.ButtonStyles.ButtonFormClose.StateTracking.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(62);
			this.appPalette.ButtonStyles.ButtonInputControl.StateCheckedPressed.Back.Color1 = System.Drawing.Color.RoyalBlue;
			this.appPalette.ButtonStyles.ButtonInputControl.StateCommon.Back.Color1 = System.Drawing.Color.Silver;
			this.appPalette.ButtonStyles.ButtonInputControl.StateCommon.Back.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ButtonStyles.ButtonInputControl.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ButtonStyles.ButtonInputControl.StateCommon.Border.Width = 0;
			this.appPalette.ButtonStyles.ButtonInputControl.StateNormal.Back.Color1 = System.Drawing.Color.Gray;
			this.appPalette.ButtonStyles.ButtonInputControl.StateTracking.Back.Color1 = System.Drawing.Color.DimGray;
			this.appPalette.Common.StateCommon.Content.ShortText.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(2), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appPalette.ContextMenu.StateHighlight.ItemHighlight.Back.ColorStyle = (PaletteColorStyle)2;
			this.appPalette.ContextMenu.StateHighlight.ItemHighlight.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ContextMenu.StateHighlight.ItemHighlight.Border.Rounding = 0;
			this.appPalette.ContextMenu.StateHighlight.ItemHighlight.Border.Width = 0;
			this.appPalette.FormStyles.FormCommon.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(0, ConstantProvider.si(63), ConstantProvider.si(61));
			this.appPalette.FormStyles.FormCommon.StateActive.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.FormStyles.FormCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.FormStyles.FormCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.FormStyles.FormCommon.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.FormStyles.FormCommon.StateCommon.Border.Rounding = 0;
			this.appPalette.FormStyles.FormCommon.StateInactive.Border.Color1 = System.Drawing.Color.Gray;
			this.appPalette.FormStyles.FormCommon.StateInactive.Border.Color2 = System.Drawing.Color.Gray;
			this.appPalette.FormStyles.FormCommon.StateInactive.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.HeaderStyles.HeaderCommon.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.HeaderStyles.HeaderCommon.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.HeaderStyles.HeaderCommon.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.HeaderStyles.HeaderCommon.StateCommon.Border.DrawBorders = PaletteDrawBorders.None;
			this.appPalette.HeaderStyles.HeaderCommon.StateDisabled.Border.DrawBorders = PaletteDrawBorders.None;
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(4));
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(4));
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Border.Color1 = System.Drawing.Color.DimGray;
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Border.Color2 = System.Drawing.Color.DimGray;
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Border.Rounding = 0;
			this.appPalette.InputControlStyles.InputControlCommon.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.Silver;
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Border.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Border.Rounding = 0;
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Border.Width = 1;
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.appPalette.InputControlStyles.InputControlStandalone.StateActive.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
			this.appPalette.InputControlStyles.InputControlStandalone.StateCommon.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.InputControlStyles.InputControlStandalone.StateCommon.Border.Width = 1;
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(4));
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(4));
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(67), ConstantProvider.si(67), ConstantProvider.si(7));
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Border.Rounding = 0;
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Border.Width = 1;
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color1 = System.Drawing.Color.LightGray;
			this.appPalette.InputControlStyles.InputControlStandalone.StateNormal.Content.ShortText.Color2 = System.Drawing.Color.LightGray;
			this.appPalette.PanelStyles.PanelClient.StateCommon.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.TabStyles.TabCommon.StateCommon.Content.ShortText.Color1 = System.Drawing.Color.White;
			this.appPalette.TabStyles.TabCommon.StateNormal.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateNormal.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateNormal.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateNormal.Border.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateNormal.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.TabStyles.TabCommon.StatePressed.Back.Color1 = System.Drawing.Color.Gray;
			this.appPalette.TabStyles.TabCommon.StatePressed.Back.Color2 = System.Drawing.Color.Gray;
			this.appPalette.TabStyles.TabCommon.StatePressed.Border.Color1 = System.Drawing.Color.Gray;
			this.appPalette.TabStyles.TabCommon.StatePressed.Border.Color2 = System.Drawing.Color.Gray;
			this.appPalette.TabStyles.TabCommon.StatePressed.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.TabStyles.TabCommon.StateSelected.Back.Color1 = System.Drawing.Color.FromArgb(0, ConstantProvider.si(63), ConstantProvider.si(61));
			this.appPalette.TabStyles.TabCommon.StateSelected.Back.Color2 = System.Drawing.Color.FromArgb(0, ConstantProvider.si(63), ConstantProvider.si(61));
			this.appPalette.TabStyles.TabCommon.StateSelected.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateSelected.Border.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateSelected.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.TabStyles.TabCommon.StateTracking.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(70), ConstantProvider.si(71));
			this.appPalette.TabStyles.TabCommon.StateTracking.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(70), ConstantProvider.si(71));
			this.appPalette.TabStyles.TabCommon.StateTracking.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateTracking.Border.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(56));
			this.appPalette.TabStyles.TabCommon.StateTracking.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.appPalette.ToolMenuStatus.Grip.GripDark = System.Drawing.Color.Transparent;
			this.appPalette.ToolMenuStatus.Menu.MenuBorder = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(66));
			this.appPalette.ToolMenuStatus.MenuStrip.MenuStripFont = new System.Drawing.Font(ResourceLoader.GetCachedValue(26451), ConstantProvider.vy(6), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appPalette.ToolMenuStatus.MenuStrip.MenuStripGradientBegin = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(66));
			this.appPalette.ToolMenuStatus.MenuStrip.MenuStripGradientEnd = System.Drawing.Color.FromArgb(ConstantProvider.si(66), ConstantProvider.si(66), ConstantProvider.si(66));
			this.appPalette.ToolMenuStatus.MenuStrip.MenuStripText = System.Drawing.Color.WhiteSmoke;
			this.appPalette.ToolMenuStatus.StatusStrip.StatusStripFont = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(4), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.appPalette.ToolMenuStatus.StatusStrip.StatusStripGradientBegin = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.ToolMenuStatus.StatusStrip.StatusStripGradientEnd = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.appPalette.ToolMenuStatus.StatusStrip.StatusStripText = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(72));

			//
			// Views.
			//
			this.kryptonManager.GlobalPalette = this.appPalette;
			this.kryptonManager.GlobalPaletteMode = (PaletteModeManager)ConstantProvider.si(73);
			resources.ApplyResources(this.viewMenuItem, ResourceLoader.GetCachedValue(26446));
			resources.ApplyResources(this.nameHeader, ResourceLoader.GetCachedValue(26406));
			resources.ApplyResources(this.sizeHeader, ResourceLoader.GetCachedValue(26388));
			this.trayMenuItem.Name = ResourceLoader.GetCachedValue(26394);
			resources.ApplyResources(this.trayMenuItem, ResourceLoader.GetCachedValue(26394));

			//
			// Panels.
			//
			this.gridPanel.Controls.Add(this.previewPanel);
			this.gridPanel.Controls.Add(this.slideMenu);
			this.gridPanel.Controls.Add(this.mainPanel);
			resources.ApplyResources(this.gridPanel, ResourceLoader.GetCachedValue(26610));
			this.gridPanel.Name = ResourceLoader.GetCachedValue(26610);
			this.previewPanel.Controls.Add(this.imageViewer);
			this.previewPanel.Controls.Add(this.footerPanel);
			resources.ApplyResources(this.previewPanel, ResourceLoader.GetCachedValue(25641));
			this.previewPanel.Name = ResourceLoader.GetCachedValue(25641);

			//
			// Image viewer.
			//
			this.imageViewer.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			this.imageViewer.BackColorEX = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			this.imageViewer.DefaultSizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			resources.ApplyResources(this.imageViewer, ResourceLoader.GetCachedValue(25626));
			this.imageViewer.Image = null;
			this.imageViewer.ImageLocation = null;
			this.imageViewer.InitialImage = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(25614))));
			this.imageViewer.Meta1 = null;
			this.imageViewer.Name = ResourceLoader.GetCachedValue(25626);
			this.imageViewer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imageViewer.VisibleContextMenu = false;

			//
			// Tiny components.
			//
			this.footerPanel.Controls.Add(this.closePreviewButton);
			this.footerPanel.Controls.Add(this.filterButton);
			this.footerPanel.Controls.Add(this.sidePanel);
			this.footerPanel.Controls.Add(this.hintLabel);
			this.footerPanel.Controls.Add(this.zoomOutButton);
			this.footerPanel.Controls.Add(this.zoomInButton);
			resources.ApplyResources(this.footerPanel, ResourceLoader.GetCachedValue(25825));
			this.footerPanel.Name = ResourceLoader.GetCachedValue(25825);
			this.footerPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.footerPanel.StateCommon.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.footerPanel.Click += new System.EventHandler(this.OnFooterPanelClick);
			this.footerPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseDown);

			this.closePreviewButton.BackColor = System.Drawing.Color.Transparent;
			this.closePreviewButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.closePreviewButton, ResourceLoader.GetCachedValue(25679));
			this.closePreviewButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage07();
			this.closePreviewButton.MouseDownStateImage2ND = global::Antelope.Properties.Resources.ResourceImage06();
			this.closePreviewButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage08();
			this.closePreviewButton.MouseNormalStateImage2ND = global::Antelope.Properties.Resources.ResourceImage06();
			this.closePreviewButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage09();
			this.closePreviewButton.MouseOverStateImage2ND = global::Antelope.Properties.Resources.ResourceImage06();
			this.closePreviewButton.Name = ResourceLoader.GetCachedValue(25679);
			this.closePreviewButton.Click += new System.EventHandler(this.OnClosePreviewButtonClick);

			this.filterButton.BackColor = System.Drawing.Color.Transparent;
			this.filterButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.filterButton, ResourceLoader.GetCachedValue(25655));
			this.filterButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage20();
			this.filterButton.MouseDownStateImage2ND = global::Antelope.Properties.Resources.ResourceImage19();
			this.filterButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage21();
			this.filterButton.MouseNormalStateImage2ND = global::Antelope.Properties.Resources.ResourceImage19();
			this.filterButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage22();
			this.filterButton.MouseOverStateImage2ND = global::Antelope.Properties.Resources.ResourceImage19();
			this.filterButton.Name = ResourceLoader.GetCachedValue(25655);
			this.filterButton.Click += new System.EventHandler(this.OnFilterButtonClick);

			this.sidePanel.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(75), ConstantProvider.si(75), ConstantProvider.si(76));
			resources.ApplyResources(this.sidePanel, ResourceLoader.GetCachedValue(32518));
			this.sidePanel.Name = ResourceLoader.GetCachedValue(32518);

			resources.ApplyResources(this.hintLabel, ResourceLoader.GetCachedValue(25663));
			this.hintLabel.Name = ResourceLoader.GetCachedValue(25663);
			this.hintLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(21), ConstantProvider.si(21), ConstantProvider.si(22));
			this.hintLabel.StateCommon.ShortText.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(30096), ConstantProvider.vy(7), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hintLabel.Values.Text = resources.GetString(ResourceLoader.GetCachedValue(26253));

			resources.ApplyResources(this.zoomOutButton, ResourceLoader.GetCachedValue(26467));
			this.zoomOutButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.EnableAutoGrayScale = false;
			this.zoomOutButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage05();
			this.zoomOutButton.MouseDownStateImage2ND = global::Antelope.Properties.Resources.ResourceImage05();
			this.zoomOutButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage10();
			this.zoomOutButton.MouseNormalStateImage2ND = global::Antelope.Properties.Resources.ResourceImage23();
			this.zoomOutButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage14();
			this.zoomOutButton.MouseOverStateImage2ND = global::Antelope.Properties.Resources.ResourceImage14();
			this.zoomOutButton.Name = ResourceLoader.GetCachedValue(26467);
			this.zoomOutButton.Click += new System.EventHandler(this.OnZoomOutButtonClick);

			this.zoomInButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.zoomInButton, ResourceLoader.GetCachedValue(29644));
			this.zoomInButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage01();
			this.zoomInButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(29618))));
			this.zoomInButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage03();
			this.zoomInButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(29593))));
			this.zoomInButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage04();
			this.zoomInButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(28774))));
			this.zoomInButton.Name = ResourceLoader.GetCachedValue(29644);
			this.zoomInButton.Click += new System.EventHandler(this.OnZoomInButtonClick);

			//
			// Slide menu.
			//
			this.slideMenu.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(68), ConstantProvider.si(68), ConstantProvider.si(69));
			this.slideMenu.BackGroundColor = System.Drawing.Color.FromArgb(ConstantProvider.si(53), ConstantProvider.si(53), ConstantProvider.si(77));
			this.slideMenu.CausesValidation = false;
			this.slideMenu.DownBackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(4), ConstantProvider.si(4), ConstantProvider.si(78));
			resources.ApplyResources(this.slideMenu, ResourceLoader.GetCachedValue(30931));
			this.slideMenu.ItemHeight = ConstantProvider.si(79);
			this.slideMenu.MenuListAutoScroll = false;
			this.slideMenu.MenuWidth = ConstantProvider.si(80);
			this.slideMenu.MovingAmount = 6;
			this.slideMenu.Name = ResourceLoader.GetCachedValue(30931);
			this.slideMenu.NormalBackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(53), ConstantProvider.si(53), ConstantProvider.si(77));
			this.slideMenu.NormalTextColor = System.Drawing.Color.LightGray;
			this.slideMenu.OverBackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(16), ConstantProvider.si(18), ConstantProvider.si(20));
			this.slideMenu.OverTextColor = System.Drawing.Color.White;
			this.slideMenu.SlideTimeSpan = 2;

			//
			// Main panel.
			//
			this.mainPanel.Controls.Add(this.emptyListPanel);
			this.mainPanel.Controls.Add(this.dataGrid);
			this.mainPanel.Controls.Add(this.headerPanel);
			resources.ApplyResources(this.mainPanel, ResourceLoader.GetCachedValue(30924));
			this.mainPanel.Name = ResourceLoader.GetCachedValue(30924);

			this.emptyListPanel.AllowDrop = true;
			this.emptyListPanel.Controls.Add(this.titleLabel);
			resources.ApplyResources(this.emptyListPanel, ResourceLoader.GetCachedValue(30900));
			this.emptyListPanel.Name = ResourceLoader.GetCachedValue(30900);
			this.emptyListPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			this.emptyListPanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnEmptyListFileDropped);
			this.emptyListPanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnEmptyListDragEnter);

			this.titleLabel.AllowDrop = true;
			resources.ApplyResources(this.titleLabel, ResourceLoader.GetCachedValue(30905));
			this.titleLabel.Name = ResourceLoader.GetCachedValue(30905);
			this.titleLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(81), ConstantProvider.si(81), ConstantProvider.si(81));
			this.titleLabel.StateCommon.ShortText.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(8), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel.Values.Text = resources.GetString(ResourceLoader.GetCachedValue(30894));
			this.titleLabel.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnEmptyListFileDropped);
			this.titleLabel.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnEmptyListDragEnter);

			//
			// Data grid.
			//
			this.dataGrid.AllowDrop = true;
			this.dataGrid.AllowUserToAddRows = false;
			this.dataGrid.AllowUserToDeleteRows = false;
			this.dataGrid.AllowUserToResizeColumns = false;
			this.dataGrid.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(82), ConstantProvider.si(82), ConstantProvider.si(83));
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
			this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGrid.AutoGenerateColumns = false;
			this.dataGrid.CausesValidation = false;
			resources.ApplyResources(this.dataGrid, ResourceLoader.GetCachedValue(26598));
			this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.selectColumn,
				this.thumbnailColumn,
				this.nameTextColumn,
				this.pathTextColumn,
				this.savedSizeTextColumn,
				this.optimizedSizeTextColumn,
				this.originalSizeTextColumn,
				this.resultTextColumn,
				this.typeTextColumn});
			this.dataGrid.DataMember = ResourceLoader.GetCachedValue(30800);
			this.dataGrid.DataSource = this.dataSet;
			this.dataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.dataGrid.HideOuterBorders = true;
			this.dataGrid.MultiSelect = false;
			this.dataGrid.Name = ResourceLoader.GetCachedValue(26598);
			this.dataGrid.PaletteMode = (PaletteMode)8;
			this.dataGrid.RowHeadersVisible = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
			this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGrid.RowTemplate.Height = ConstantProvider.si(84);
			this.dataGrid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGrid.ShowCellErrors = false;
			this.dataGrid.ShowCellToolTips = false;
			this.dataGrid.ShowEditingIcon = false;
			this.dataGrid.ShowRowErrors = false;
			this.dataGrid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			this.dataGrid.StateCommon.BackStyle = (PaletteBackStyle)ConstantProvider.si(85);
			this.dataGrid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(59), ConstantProvider.si(59), ConstantProvider.si(74));
			this.dataGrid.StateCommon.DataCell.Border.DrawBorders = (PaletteDrawBorders)ConstantProvider.si(23);
			this.dataGrid.StateCommon.DataCell.Content.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(9), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGrid.StateCommon.HeaderColumn.Back.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(78), ConstantProvider.si(78), ConstantProvider.si(86));
			this.dataGrid.StateCommon.HeaderColumn.Back.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(78), ConstantProvider.si(78), ConstantProvider.si(86));
			this.dataGrid.StateCommon.HeaderColumn.Content.Color1 = System.Drawing.Color.White;
			this.dataGrid.StateCommon.HeaderColumn.Content.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(2), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dataGrid.StateCommon.HeaderColumn.Content.TextH = (PaletteRelativeAlign)0;
			this.dataGrid.StateCommon.HeaderColumn.Content.TextV = (PaletteRelativeAlign)1;
			this.dataGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
			this.dataGrid.Click += new System.EventHandler(this.OnGridClick);
			this.dataGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnFileDropped);
			this.dataGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnDragEnterEffect);

			//
			// Grid columns.
			//
			this.selectColumn.DataPropertyName = ResourceLoader.GetCachedValue(30791);
			this.selectColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.selectColumn, ResourceLoader.GetCachedValue(30791));
			this.selectColumn.Name = ResourceLoader.GetCachedValue(30791);
			this.selectColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;

			this.thumbnailColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.thumbnailColumn, ResourceLoader.GetCachedValue(31069));
			this.thumbnailColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.thumbnailColumn.Name = ResourceLoader.GetCachedValue(31069);
			this.thumbnailColumn.ReadOnly = true;
			this.thumbnailColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.thumbnailColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			this.nameTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(30775);
			resources.ApplyResources(this.nameTextColumn, ResourceLoader.GetCachedValue(26601));
			this.nameTextColumn.Name = ResourceLoader.GetCachedValue(26601);
			this.nameTextColumn.ReadOnly = true;

			this.pathTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(30770);
			resources.ApplyResources(this.pathTextColumn, ResourceLoader.GetCachedValue(26575));
			this.pathTextColumn.Name = ResourceLoader.GetCachedValue(26575);
			this.pathTextColumn.ReadOnly = true;

			this.savedSizeTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(30777);
			dataGridViewCellStyle3.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)ConstantProvider.si(87);
			dataGridViewCellStyle3.Format = ResourceLoader.GetCachedValue(31704);
			dataGridViewCellStyle3.NullValue = null;
			this.savedSizeTextColumn.DefaultCellStyle = dataGridViewCellStyle3;
			resources.ApplyResources(this.savedSizeTextColumn, ResourceLoader.GetCachedValue(26541));
			this.savedSizeTextColumn.Name = ResourceLoader.GetCachedValue(26541);
			this.savedSizeTextColumn.ReadOnly = true;

			this.optimizedSizeTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(30764);
			dataGridViewCellStyle4.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)ConstantProvider.si(87);
			dataGridViewCellStyle4.Format = ResourceLoader.GetCachedValue(31704);
			dataGridViewCellStyle4.NullValue = null;
			this.optimizedSizeTextColumn.DefaultCellStyle = dataGridViewCellStyle4;
			resources.ApplyResources(this.optimizedSizeTextColumn, ResourceLoader.GetCachedValue(26504));
			this.optimizedSizeTextColumn.Name = ResourceLoader.GetCachedValue(26504);
			this.optimizedSizeTextColumn.ReadOnly = true;

			this.originalSizeTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(30749);
			dataGridViewCellStyle5.Alignment = (System.Windows.Forms.DataGridViewContentAlignment)ConstantProvider.si(87);
			dataGridViewCellStyle5.Format = ResourceLoader.GetCachedValue(31704);
			dataGridViewCellStyle5.NullValue = null;
			this.originalSizeTextColumn.DefaultCellStyle = dataGridViewCellStyle5;
			resources.ApplyResources(this.originalSizeTextColumn, ResourceLoader.GetCachedValue(31685));
			this.originalSizeTextColumn.Name = ResourceLoader.GetCachedValue(31685);
			this.originalSizeTextColumn.ReadOnly = true;

			this.resultTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(31653);
			resources.ApplyResources(this.resultTextColumn, ResourceLoader.GetCachedValue(31650));
			this.resultTextColumn.Name = ResourceLoader.GetCachedValue(31650);
			this.resultTextColumn.ReadOnly = true;

			this.typeTextColumn.AutoSizeMode = (System.Windows.Forms.DataGridViewAutoSizeColumnMode)ConstantProvider.si(38);
			this.typeTextColumn.DataPropertyName = ResourceLoader.GetCachedValue(31618);
			resources.ApplyResources(this.typeTextColumn, ResourceLoader.GetCachedValue(31625));
			this.typeTextColumn.Name = ResourceLoader.GetCachedValue(31625);
			this.typeTextColumn.ReadOnly = true;

			//
			// Data set.
			//
			this.dataSet.DataSetName = ResourceLoader.GetCachedValue(30831);
			this.dataSet.RemotingFormat = System.Data.SerializationFormat.Binary;
			this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
				this.itemsTable});
			this.itemsTable.Columns.AddRange(new System.Data.DataColumn[] {
				this.selectDataColumn,
				this.thumbnailDataColumn,
				this.fileNameDataColumn,
				this.filePathDataColumn,
				this.savedSizeDataColumn,
				this.optimizedSizeDataColumn,
				this.originalSizeDataColumn,
				this.resultDataColumn,
				this.typeDataColumn});
			this.itemsTable.RemotingFormat = System.Data.SerializationFormat.Binary;
			this.itemsTable.TableName = ResourceLoader.GetCachedValue(30800);
			this.selectDataColumn.ColumnName = ResourceLoader.GetCachedValue(30791);
			this.selectDataColumn.DataType = typeof(bool);
			this.thumbnailDataColumn.ColumnName = ResourceLoader.GetCachedValue(30797);
			this.thumbnailDataColumn.DataType = typeof(object);
			this.fileNameDataColumn.ColumnName = ResourceLoader.GetCachedValue(30775);
			this.filePathDataColumn.ColumnName = ResourceLoader.GetCachedValue(30770);
			this.savedSizeDataColumn.Caption = ResourceLoader.GetCachedValue(30777);
			this.savedSizeDataColumn.ColumnName = ResourceLoader.GetCachedValue(30777);
			this.savedSizeDataColumn.DataType = typeof(long);
			this.optimizedSizeDataColumn.ColumnName = ResourceLoader.GetCachedValue(30764);
			this.optimizedSizeDataColumn.DataType = typeof(long);
			this.originalSizeDataColumn.ColumnName = ResourceLoader.GetCachedValue(30749);
			this.originalSizeDataColumn.DataType = typeof(long);
			this.resultDataColumn.ColumnName = ResourceLoader.GetCachedValue(31653);
			this.typeDataColumn.ColumnName = ResourceLoader.GetCachedValue(31618);

			//
			// Header panel.
			//
			this.headerPanel.Controls.Add(this.closeButton);
			this.headerPanel.Controls.Add(this.toolbarPanel);
			this.headerPanel.Controls.Add(this.countLabel);
			this.headerPanel.Controls.Add(this.clearButton);
			this.headerPanel.Controls.Add(this.menuButton);
			this.headerPanel.Controls.Add(this.optimizeButton);
			this.headerPanel.Controls.Add(this.pieGraph);
			resources.ApplyResources(this.headerPanel, ResourceLoader.GetCachedValue(30747));
			this.headerPanel.Name = ResourceLoader.GetCachedValue(30747);
			this.headerPanel.StateCommon.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.headerPanel.StateCommon.Color2 = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.headerPanel.Click += new System.EventHandler(this.OnHeaderPanelClick);
			this.headerPanel.MouseHover += new System.EventHandler(this.OnHeaderPanelMouseHover);
			this.headerPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseDown);

			this.closeButton.BackColor = System.Drawing.Color.Transparent;
			this.closeButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.closeButton, ResourceLoader.GetCachedValue(30732));
			this.closeButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage15();
			this.closeButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(30961))));
			this.closeButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage16();
			this.closeButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(30997))));
			this.closeButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage17();
			this.closeButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(31217))));
			this.closeButton.Name = ResourceLoader.GetCachedValue(30732);
			this.toolTip.SetToolTip(this.closeButton, resources.GetString(ResourceLoader.GetCachedValue(31187)));
			this.closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);

			this.toolbarPanel.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(75), ConstantProvider.si(75), ConstantProvider.si(76));
			resources.ApplyResources(this.toolbarPanel, ResourceLoader.GetCachedValue(31180));
			this.toolbarPanel.Name = ResourceLoader.GetCachedValue(31180);

			resources.ApplyResources(this.countLabel, ResourceLoader.GetCachedValue(31157));
			this.countLabel.Name = ResourceLoader.GetCachedValue(31157);
			this.countLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(21), ConstantProvider.si(21), ConstantProvider.si(22));
			this.countLabel.StateCommon.ShortText.Font = new System.Drawing.Font(ResourceLoader.GetCachedValue(30096), ConstantProvider.vy(7), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.countLabel.Values.Text = resources.GetString(ResourceLoader.GetCachedValue(31167));
			this.countLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnFormMouseDown);

			this.clearButton.BackColor = System.Drawing.Color.Transparent;
			this.clearButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.clearButton, ResourceLoader.GetCachedValue(31125));
			this.clearButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage24();
			this.clearButton.MouseDownStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(31132))));
			this.clearButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage25();
			this.clearButton.MouseNormalStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(26236))));
			this.clearButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage26();
			this.clearButton.MouseOverStateImage2ND = ((System.Drawing.Image)(resources.GetObject(ResourceLoader.GetCachedValue(26206))));
			this.clearButton.Name = ResourceLoader.GetCachedValue(31125);
			this.toolTip.SetToolTip(this.clearButton, resources.GetString(ResourceLoader.GetCachedValue(26174)));
			this.clearButton.Click += new System.EventHandler(this.OnClearItemsClick);

			resources.ApplyResources(this.menuButton, ResourceLoader.GetCachedValue(26153));
			this.menuButton.BackColor = System.Drawing.Color.Transparent;
			this.menuButton.EnableAutoGrayScale = false;
			this.menuButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage05();
			this.menuButton.MouseDownStateImage2ND = global::Antelope.Properties.Resources.ResourceImage05();
			this.menuButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage10();
			this.menuButton.MouseNormalStateImage2ND = global::Antelope.Properties.Resources.ResourceImage23();
			this.menuButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage14();
			this.menuButton.MouseOverStateImage2ND = global::Antelope.Properties.Resources.ResourceImage14();
			this.menuButton.Name = ResourceLoader.GetCachedValue(26153);
			this.menuButton.Click += new System.EventHandler(this.OnMenuToggleClick);

			this.optimizeButton.BackColor = System.Drawing.Color.Transparent;
			this.optimizeButton.EnableAutoGrayScale = false;
			resources.ApplyResources(this.optimizeButton, ResourceLoader.GetCachedValue(26129));
			this.optimizeButton.MouseDownStateImage = global::Antelope.Properties.Resources.ResourceImage11();
			this.optimizeButton.MouseDownStateImage2ND = global::Antelope.Properties.Resources.ResourceImage01();
			this.optimizeButton.MouseNormalStateImage = global::Antelope.Properties.Resources.ResourceImage12();
			this.optimizeButton.MouseNormalStateImage2ND = global::Antelope.Properties.Resources.ResourceImage03();
			this.optimizeButton.MouseOverStateImage = global::Antelope.Properties.Resources.ResourceImage13();
			this.optimizeButton.MouseOverStateImage2ND = global::Antelope.Properties.Resources.ResourceImage04();
			this.optimizeButton.Name = ResourceLoader.GetCachedValue(26129);
			this.toolTip.SetToolTip(this.optimizeButton, resources.GetString(ResourceLoader.GetCachedValue(26117)));
			this.optimizeButton.Click += new System.EventHandler(this.OnOptimizeButtonClick);

			//
			// Pie graph.
			//
			this.pieGraph.AlertColor = System.Drawing.Color.FromArgb(ConstantProvider.si(16), ConstantProvider.si(18), ConstantProvider.si(20));
			this.pieGraph.AlreadyShowBackground = false;
			this.pieGraph.BackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(64), ConstantProvider.si(64), ConstantProvider.si(65));
			this.pieGraph.CounterFont = new System.Drawing.Font(ResourceLoader.GetCachedValue(29710), ConstantProvider.vy(10));
			this.pieGraph.CounterFontColor = System.Drawing.Color.Gray;
			this.pieGraph.CurrentValue = 0;
			this.pieGraph.EasingAmount = ConstantProvider.si(43);
			this.pieGraph.EasingSpeed = ConstantProvider.si(33);
			this.pieGraph.InnerDiameterOffset = new System.Drawing.Point(0, 0);
			this.pieGraph.IsLoadingAnimation = false;
			resources.ApplyResources(this.pieGraph, ResourceLoader.GetCachedValue(31081));
			this.pieGraph.Maximum = ConstantProvider.si(36);
			this.pieGraph.Name = ResourceLoader.GetCachedValue(31081);
			this.pieGraph.NewDesign = true;
			this.pieGraph.NewDesignRingWidth = 1;
			this.pieGraph.PieBackColor = System.Drawing.Color.FromArgb(ConstantProvider.si(21), ConstantProvider.si(21), ConstantProvider.si(22));
			this.pieGraph.PieForeColor = System.Drawing.Color.FromArgb(ConstantProvider.si(16), ConstantProvider.si(18), ConstantProvider.si(20));
			this.pieGraph.RichShowBackMode = true;
			this.pieGraph.SyncInOutColor = false;
			this.pieGraph.TextOffset = new System.Drawing.Point(0, 0);
			this.pieGraph.VisibleCounter = false;

			//
			// Image columns.
			//
			this.iconColumn.DataPropertyName = ResourceLoader.GetCachedValue(31069);
			resources.ApplyResources(this.iconColumn, ResourceLoader.GetCachedValue(31067));
			this.iconColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.iconColumn.Name = ResourceLoader.GetCachedValue(31067);

			this.previewColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.previewColumn, ResourceLoader.GetCachedValue(31026));
			this.previewColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.previewColumn.Name = ResourceLoader.GetCachedValue(31026);
			this.previewColumn.ReadOnly = true;
			this.previewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.previewColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			this.starColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.starColumn, ResourceLoader.GetCachedValue(26353));
			this.starColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.starColumn.Name = ResourceLoader.GetCachedValue(26353);
			this.starColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.starColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			this.openColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.openColumn, ResourceLoader.GetCachedValue(26344));
			this.openColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.openColumn.Name = ResourceLoader.GetCachedValue(26344);
			this.openColumn.ReadOnly = true;
			this.openColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.openColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			this.deleteColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.deleteColumn, ResourceLoader.GetCachedValue(26307));
			this.deleteColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.deleteColumn.Name = ResourceLoader.GetCachedValue(26307);
			this.deleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.deleteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			this.linkColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.linkColumn, ResourceLoader.GetCachedValue(26298));
			this.linkColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.linkColumn.Name = ResourceLoader.GetCachedValue(26298);
			this.linkColumn.ReadOnly = true;
			this.linkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.linkColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			//
			// Open file dialog.
			//
			resources.ApplyResources(this.openFileDialog, ResourceLoader.GetCachedValue(26269));
			this.openFileDialog.Multiselect = true;

			this.statusColumn.DataPropertyName = ResourceLoader.GetCachedValue(30797);
			resources.ApplyResources(this.statusColumn, ResourceLoader.GetCachedValue(30851));
			this.statusColumn.Image = global::Antelope.Properties.Resources.ResourceImage18();
			this.statusColumn.Name = ResourceLoader.GetCachedValue(30851);
			this.statusColumn.ReadOnly = true;
			this.statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.statusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

			//
			// Form.
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this, ResourceLoader.GetCachedValue(30205));
			this.Controls.Add(this.gridPanel);
			this.Controls.Add(this.statusStrip);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.DoubleBuffered = true;
			this.Name = ResourceLoader.GetCachedValue(31098);
			this.Opacity = ConstantProvider.vz(6);
			this.Palette = this.appPalette;
			this.PaletteMode = (PaletteMode)ConstantProvider.si(43);
			this.StateCommon.Header.Content.Image.Effect = (PaletteImageEffect)2;
			this.StateCommon.Header.Content.Image.ImageH = (PaletteRelativeAlign)0;
			this.StateCommon.Header.Content.ShortText.Color1 = System.Drawing.Color.FromArgb(ConstantProvider.si(5), ConstantProvider.si(5), ConstantProvider.si(72));
			this.StateCommon.Header.Content.ShortText.TextH = (PaletteRelativeAlign)1;
			this.StateCommon.OverlayHeaders = InheritBool.False;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnMainFormClosed);
			this.Load += new System.EventHandler(this.OnMainFormLoad);
			this.Shown += new System.EventHandler(this.OnMainFormShown);
			this.Resize += new System.EventHandler(this.OnMainFormResize);
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridPanel)).EndInit();
			this.gridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.previewPanel)).EndInit();
			this.previewPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.footerPanel)).EndInit();
			this.footerPanel.ResumeLayout(false);
			this.footerPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.emptyListPanel)).EndInit();
			this.emptyListPanel.ResumeLayout(false);
			this.emptyListPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemsTable)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headerPanel)).EndInit();
			this.headerPanel.ResumeLayout(false);
			this.headerPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
