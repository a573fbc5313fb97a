/*
 * Runs the main window: a list of files shown in a data grid backed by a DataTable, a settings
 * panel that slides in from a side menu, and a preview panel that slides in over the list. The
 * constructor builds cell styles and colours, hides the header controls and scales the menu rows
 * and fonts by screen DPI. Load reads the saved settings, then sizes the window and sets its
 * opacity and thumbnail column; Shown reveals the header controls and wires the settings panel;
 * Closed writes the window bounds back and saves the settings. Files arrive by drag and drop, or
 * through the file dialog while the list is empty, and all go to LoadFiles. The optimize button
 * either starts StartProcessing or, when it shows its secondary image, sets cancelRequested and
 * aborts the processor; taskbar updates go through VXNAsync.Invoker and are skipped when the
 * taskbar is unavailable.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Runtime.InteropServices;

using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Taskbar;

using ComponentFactory.Krypton.Toolkit;
using VXNFramework;
using VXNFramework.Apps;
using VXNFramework.Async;
using VXNFramework.Controls;
using VXNFramework.Controls.FormBasis.Button;
using VXNFramework.Controls.FormBasis.Panel;
using VXNFramework.Graphic;
using VXNFramework.Logging;
using VXNFramework.Threads;
using VXNFramework.Controls.FormBasis.Graph;
using VXNFramework.Controls.FormBasis.Viewer.ImageViewer;
using AntelopeCore;

namespace Antelope
{
    /// <summary>
    /// AntelopeForm class
    /// </summary>
    public partial class AntelopeForm : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        /// <summary>
        /// Created in OnMainFormLoad, then wired and added to slideMenu in OnMainFormShown.
        /// OnMenuToggleClick calls PanelShown on it, so it must exist before the menu is first
        /// opened.
        /// </summary>
        private MenuPanel menuPanel;

        /// <summary>
        /// Set to true by the cancel branch of OnOptimizeButtonClick and by OnClearItemsClick.
        /// Being volatile, a write made on the UI thread is seen by code on other threads without
        /// taking syncLock.
        /// </summary>
        private volatile bool cancelRequested = false;

        #region Primary Setting
        private int pageSpacing = ConstantProvider.GetInt(6);
        private int selectColumnIndex;
        /// <summary>
        /// Index of the grid column whose visibility follows Config.Instance.ShowThumbNail in
        /// OnMainFormLoad.
        /// </summary>
        private int thumbnailColumnIndex = 1;
        /// <summary>
        /// Column positions in dataGrid.Columns. Some are literals and some come from
        /// ConstantProvider.GetInt, and each must match the order of the grid's columns, or reads
        /// such as the file path cast in OnGridCellDoubleClick hit the wrong cell.
        /// </summary>
        private int fileNameColumnIndex = 2;
        private int typeColumnIndex = ConstantProvider.GetInt(8);
        private int originalSizeColumnIndex = ConstantProvider.GetInt(6);
        private int optimizedSizeColumnIndex = 5;
        private int savedSizeColumnIndex = ConstantProvider.GetInt(13);
        private int resultColumnIndex = ConstantProvider.GetInt(14);
        /// <summary>
        /// OnGridCellDoubleClick casts the value at this column to string, so the column here must
        /// hold the file path text.
        /// </summary>
        private int filePathColumnIndex = ConstantProvider.GetInt(3);
        #endregion

        #region Taskbar Progress
        /// <summary>
        /// Stays null when TaskbarManager.Instance throws PlatformNotSupportedException in the
        /// constructor; both SetTaskProgress methods then return without doing anything.
        /// </summary>
        private TaskbarManager taskbarManager;
        #endregion

        #region Default Thumbnail
        private Image placeholderImage = Properties.Resources.ResourceImage18();
        #endregion

        #region Multi text settings
        /// <summary>
        /// Multi text settings
        /// </summary>
        private string titleText = Properties.Message.MessageText06();
        /// <summary>
        /// Message strings are read once, when the form is created; noResultsText is shown in the
        /// header after OnClearItemsClick empties the list.
        /// </summary>
        private string subtitleText = Properties.Message.MessageText05();
        private string statusText = Properties.Message.MessageText01();
        private string emptyListText = Properties.Message.MessageText03();
        private string loadingText = Properties.Message.MessageText02();
        private string noResultsText = Properties.Message.MessageText07();
        private string summaryText = Properties.Message.MessageText15();
        #endregion

        #region Color property
        /// <summary>
        /// Color property
        /// </summary>
        private Color accentColor = Color.FromArgb(ConstantProvider.GetInt(16), ConstantProvider.GetInt(18), ConstantProvider.GetInt(20));
        /// <summary>
        /// accentColor is built from the same three constants as the fixed borderColor in
        /// FrameColor, so the two always match.
        /// </summary>
        private Color highlightColor = Color.FromArgb(ConstantProvider.GetInt(21), ConstantProvider.GetInt(21), ConstantProvider.GetInt(22));
        #endregion

        /// <summary>
        /// Emptied together with the table rows in OnClearItemsClick.
        /// </summary>
        private List<string> selectedItems = new List<string>();

        #region Cell style
        /// <summary>
        /// Cell-style
        /// </summary>
        private DataGridViewCellStyle defaultCellStyle;
        private DataGridViewCellStyle processingCellStyle;
        private DataGridViewCellStyle doneCellStyle;
        private DataGridViewCellStyle errorCellStyle;
        private DataGridViewCellStyle optimizedCellStyle;
        #endregion

        private string searchFilter = "";

        #region Shared Boolean value
        /// <summary>
        /// Shared Boolean value
        /// </summary>
        private bool isInitialized;
        private bool removeExif;
        private bool removeColorProfile;
        private bool removeColorProfileForPng;
        private bool autoProgressive;
        private bool lossyJpeg;
        private bool lossyPng;
        private bool lossyGif;
        private bool interlacedGif;
        #endregion

        private int pendingRowIndex;
        private int pageIndex;
        private bool interlaced;
        private ParameterFactory.ParameterSet imageOptions = new ParameterFactory.ParameterSet();

        #region Storage of task data being executed
        #region Currently processing
        /// <summary>
        /// Currently processing
        /// </summary>
        private VXNParallelProcessor<ConversionRequest> processor;
        #endregion
        #region for synchronization
        /// <summary>
        /// for synchronization
        /// </summary>
        private object syncLock = new object();
        #endregion
        #endregion

        private bool isLayoutSuspended;

        private IContainer components;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel statusCountLabel;
        private ToolStripStatusLabel statusSizeLabel;
        private ToolStripStatusLabel statusTimeLabel;
        private ToolStripStatusLabel statusPathLabel;
        private KryptonManager kryptonManager;
        private KryptonPalette appPalette;
        private KryptonContextMenuItem viewMenuItem;
        private KryptonContextMenuItems viewMenuItems;
        private ColumnHeader nameHeader;
        private ColumnHeader sizeHeader;
        private KryptonContextMenuItems sortMenuItems;
        private KryptonContextMenuItems filterMenuItems;
        private ToolStripMenuItem trayMenuItem;
        private ToolStripStatusLabel statusMessageLabel;
        private KryptonPanel gridPanel;
        /// <summary>
        /// Holds the file rows shown in the grid; OnClearItemsClick clears its Rows, and the
        /// emptiness checks elsewhere look at dataGrid.Rows.Count.
        /// </summary>
        private DataTable itemsTable;
        private DataColumn fileNameDataColumn;
        private DataColumn savedSizeDataColumn;
        private DataColumn optimizedSizeDataColumn;
        private DataSet dataSet;
        private KryptonDataGridView dataGrid;
        private KryptonPanel headerPanel;
        private KryptonLabel titleLabel;
        private KryptonPanel emptyListPanel;
        private KryptonPanel mainPanel;
        private VXNSlideMenuPanel slideMenu;
        private VXNImageButton menuButton;
        private DataColumn filePathDataColumn;
        private DataColumn originalSizeDataColumn;
        private DataColumn resultDataColumn;
        private DataColumn typeDataColumn;
        private VXBPieGraph pieGraph;
        private VXNImageButton optimizeButton;
        private VXNImageButton clearButton;
        private Panel toolbarPanel;
        private KryptonLabel countLabel;
        private ToolTip toolTip;
        private KryptonPanel previewPanel;
        private VXNImageViewer imageViewer;
        private KryptonPanel footerPanel;
        private VXNImageButton zoomInButton;
        private VXNImageButton zoomOutButton;
        private Panel sidePanel;
        private KryptonLabel hintLabel;
        private DataColumn thumbnailDataColumn;
        private DataGridViewImageColumn iconColumn;
        private DataGridViewImageColumn previewColumn;
        private DataGridViewImageColumn starColumn;
        private DataColumn selectDataColumn;
        private DataGridViewImageColumn openColumn;
        private DataGridViewImageColumn deleteColumn;
        private VXNImageButton closePreviewButton;
        private VXNImageButton filterButton;
        private DataGridViewImageColumn linkColumn;
        private VXNImageButton closeButton;
        private OpenFileDialog openFileDialog;
        private DataGridViewImageColumn statusColumn;
        private DataGridViewCheckBoxColumn selectColumn;
        private DataGridViewImageColumn thumbnailColumn;
        private DataGridViewTextBoxColumn nameTextColumn;
        private DataGridViewTextBoxColumn pathTextColumn;
        private DataGridViewTextBoxColumn savedSizeTextColumn;
        private DataGridViewTextBoxColumn optimizedSizeTextColumn;
        private DataGridViewTextBoxColumn originalSizeTextColumn;
        private DataGridViewTextBoxColumn resultTextColumn;
        private DataGridViewTextBoxColumn typeTextColumn;

        private static Action pendingAction;

        /// <summary>
        /// Win32 message for a left-button press in the non-client area; sent with HT_CAPTION it
        /// makes Windows treat the press as a grab of the title bar, which begins a window move.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code for the caption area, passed as wParam with WM_NCLBUTTONDOWN in
        /// OnFormMouseDown.
        /// </summary>
        private const int HT_CAPTION = 0x2;

        #region SendMessage
        /// <summary>
        /// SendMessage
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
        #region　win32
        /// <summary>
        /// win32
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();
        #endregion

        #region Constructor
        #region AntelopeForm 
        /// <summary>
        /// AntelopeForm 
        /// </summary>
        public AntelopeForm()
        {
            // All controls and the palette are created here, so this must run before any of the
            // lines below touch them.
            InitializeComponent();

            VXNLog.SilentMode = true;
            // Paired with ResumeLayout below, so the many size, location and visibility changes
            // cause one layout pass instead of one per change.
            SuspendLayout();

            // Five styles are created here, but only their colours are set in this constructor.
            defaultCellStyle = new DataGridViewCellStyle();
            optimizedCellStyle = new DataGridViewCellStyle();
            processingCellStyle = new DataGridViewCellStyle();
            doneCellStyle = new DataGridViewCellStyle();
            errorCellStyle = new DataGridViewCellStyle();
            // The main form style draws no border of its own; moving the window is instead done
            // through OnFormMouseDown.
            appPalette.FormStyles.FormMain.StateCommon.Border.Draw = InheritBool.False;

            optimizedCellStyle.BackColor = Color.LightGray;
            optimizedCellStyle.ForeColor = Color.Black;
            processingCellStyle.BackColor = Color.FromArgb(ConstantProvider.GetInt(23), ConstantProvider.GetInt(24), ConstantProvider.GetInt(25));
            processingCellStyle.ForeColor = Color.DodgerBlue;
            doneCellStyle.BackColor = Color.FromArgb(ConstantProvider.GetInt(12), ConstantProvider.GetInt(12), ConstantProvider.GetInt(26));
            doneCellStyle.ForeColor = Color.FromArgb(ConstantProvider.GetInt(27), ConstantProvider.GetInt(27), ConstantProvider.GetInt(28));
            errorCellStyle.BackColor = Color.DarkRed;
            errorCellStyle.ForeColor = Color.WhiteSmoke;

            // These header controls stay hidden until OnMainFormShown makes them visible, so they
            // do not appear before the window is first displayed.
            optimizeButton.Visible = false;
            clearButton.Visible = false;
            toolbarPanel.Visible = false;
            countLabel.Visible = false;
            closeButton.Visible = false;
            pieGraph.Size = new Size(ConstantProvider.GetInt(30), ConstantProvider.GetInt(30));
            pieGraph.Location = new Point(ConstantProvider.GetInt(32), 0);
            optimizeButton.Location = new Point(ConstantProvider.GetInt(10), ConstantProvider.GetInt(33));
            previewPanel.Visible = false;
            // The slide menu is given the main panel it slides against and then fills its parent.
            slideMenu.SetMainPanel(mainPanel);
            slideMenu.Dock = DockStyle.Fill;
            pieGraph.InitialVisibled = false;

            // A Color from FromArgb is never IsEmpty, so the early return in FrameColor is not
            // taken for this call and the full palette is applied.
            FrameColor(Color.FromArgb(ConstantProvider.GetInt(35), ConstantProvider.GetInt(35), ConstantProvider.GetInt(10)));
            VXNAntelopeService.MOZJPEGMODE = true;

            // A Graphics for this form is created only to read the horizontal DPI, and the using
            // block disposes it.
            using (Graphics graphics = CreateGraphics())
            {
                int dpi = (int)graphics.DpiX;
                // dpi plus an integer constant stays an int, but dividing by a double gives a
                // floating-point scale, so no integer truncation happens at this step.
                double scale = (dpi + ConstantProvider.GetInt(6)) / ConstantProvider.GetDouble(0);
                // The menu row height grows in proportion to scale, and the product is truncated
                // back to whole pixels.
                slideMenu.ItemHeight = (int)(slideMenu.ItemHeight * scale);

                Font statusFont = statusCountLabel.Font;
                // The font size is multiplied by a constant divided by scale, so a higher DPI
                // gives a smaller point size; only the status count label gets this font.
                Font scaledStatusFont = new Font(statusFont.Name, (float)(statusFont.Size * (ConstantProvider.GetDouble(1) / scale)));
                statusCountLabel.Font = scaledStatusFont;

                Font labelFont = countLabel.StateCommon.ShortText.Font;
                Font scaledLabelFont = new Font(labelFont.Name, (float)(labelFont.Size * (ConstantProvider.GetDouble(1) / scale)));
                countLabel.StateCommon.ShortText.Font = scaledLabelFont;
                // countLabel and hintLabel share the single scaled Font instance built on the line
                // above.
                hintLabel.StateCommon.ShortText.Font = scaledLabelFont;
            }

            ResumeLayout();

            // TaskbarManager.Instance is taken in its own try, so a PlatformNotSupportedException
            // leaves taskbarManager null and the form still opens.
            try
            {
                taskbarManager = TaskbarManager.Instance;
            }
            catch (PlatformNotSupportedException)
            {
            }
        }
        #endregion
        #endregion

        #region Taskbar Progress
        /// <summary>
        /// Taskbar progress
        /// </summary>
        /// <param name="style"></param>
        public void SetTaskProgressState(TaskbarProgressBarState style)
        {
            // The update object carries the style and the form, and its Apply is passed to
            // VXNAsync.Invoker with this form as the target. It is built before the null check, so
            // with no taskbar it is simply discarded.
            TaskbarStateUpdate update = new TaskbarStateUpdate();
            update.Style = style;
            update.Form = this;
            if (taskbarManager == null)
            {
                return;
            }
            VXNAsync.Invoker(this, new Action(update.Apply));
        }
        #endregion
        #region Taskbar Progress value
        /// <summary>
        /// Taskbar progress value
        /// </summary>
        /// <param name="currentValue"></param>
        /// <param name="maximumValue"></param>
        public void SetTaskProgressValue(int currentValue, int maximumValue)
        {
            // Same pattern as SetTaskProgressState: current and maximum are passed through
            // unchanged to the update's Apply.
            ProgressUpdate update = new ProgressUpdate();
            update.Current = currentValue;
            update.Maximum = maximumValue;
            update.Form = this;
            if (taskbarManager == null)
            {
                return;
            }
            VXNAsync.Invoker(this, new Action(update.Apply));
        }
        #endregion

        #region State change color
        /// <summary>
        /// State change color
        /// </summary>
        /// <param name="color"></param>
        public void FrameColor(Color color)
        {
            // Only Color.Empty is rejected; any colour made with FromArgb, even a fully
            // transparent one, goes on.
            if (color.IsEmpty)
            {
                return;
            }
            SuspendLayout();

            // Two shades are derived from the argument: darkColor through ControlPaint.Dark for
            // pressed buttons, and lightColor through VXNColorUtil.Lighten for the inactive
            // border, grip and hover borders.
            Color darkColor = ControlPaint.Dark(color);
            Color lightColor = VXNColorUtil.Lighten(color, ConstantProvider.GetDouble(5));
            Color selectionForeColor = Color.White;
            // The active border and grid selection always use this fixed colour, whatever colour
            // is passed in; only the context menu highlight and the pressed button-spec and
            // input-control backs take the argument itself.
            Color borderColor = Color.FromArgb(ConstantProvider.GetInt(16), ConstantProvider.GetInt(18), ConstantProvider.GetInt(20));

            appPalette.FormStyles.FormCommon.StateActive.Border.Color1 = borderColor;
            appPalette.FormStyles.FormCommon.StateActive.Border.Color2 = borderColor;
            appPalette.FormStyles.FormCommon.StateInactive.Border.Color1 = lightColor;
            appPalette.FormStyles.FormCommon.StateInactive.Border.Color2 = lightColor;

            appPalette.ButtonStyles.ButtonFormClose.StatePressed.Back.Color1 = Color.LightGray;
            appPalette.ButtonStyles.ButtonFormClose.StatePressed.Border.Color1 = Color.LightGray;
            appPalette.ButtonStyles.ButtonForm.StatePressed.Back.Color1 = Color.LightGray;
            appPalette.ButtonStyles.ButtonForm.StatePressed.Border.Color1 = Color.LightGray;

            appPalette.ToolMenuStatus.Grip.GripLight = lightColor;
            appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Color1 = lightColor;
            appPalette.ButtonStyles.ButtonCommon.StateTracking.Border.Color2 = lightColor;
            appPalette.ButtonStyles.ButtonCommon.StatePressed.Back.Color1 = darkColor;
            appPalette.ButtonStyles.ButtonCommon.StatePressed.Back.Color2 = darkColor;

            dataGrid.RowsDefaultCellStyle.SelectionBackColor = borderColor;
            dataGrid.RowsDefaultCellStyle.SelectionForeColor = selectionForeColor;

            appPalette.ContextMenu.StateHighlight.ItemHighlight.Back.Color1 = color;
            appPalette.ContextMenu.StateHighlight.ItemHighlight.Back.Color2 = color;
            appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color1 = color;
            appPalette.ButtonStyles.ButtonButtonSpec.StatePressed.Back.Color2 = color;
            appPalette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color1 = color;
            appPalette.ButtonStyles.ButtonInputControl.StatePressed.Back.Color2 = color;

            ResumeLayout();
        }
        #endregion

        #region Form shown
        /// <summary>
        /// Form shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMainFormLoad(object sender, EventArgs e)
        {
            // Both buttons start disabled; OnClearItemsClick disables them again whenever the list
            // is emptied.
            optimizeButton.EnabledButton = false;
            clearButton.EnabledButton = false;
            // Must come first, since every later line in this method reads Config.Instance.
            LoadConfig();
            // The settings panel is created here, after the settings are loaded; its events are
            // only wired in OnMainFormShown.
            menuPanel = new MenuPanel();
            ApplyWindowBounds(new Rectangle(Config.Instance.WindowsPositionX, Config.Instance.WindowsPositionY, Config.Instance.WindowsSizeWidth, Config.Instance.WindowsSizeHeight));
            // The same opacity choice is repeated by OnMenuPanelTransparentEffect when the setting
            // changes in the panel.
            if (Config.Instance.TransparencyEffect)
            {
                Opacity = ConstantProvider.GetDouble(6);
            }
            else
            {
                Opacity = ConstantProvider.GetDouble(1);
            }
            dataGrid.Columns[thumbnailColumnIndex].Visible = Config.Instance.ShowThumbNail;
        }
        #endregion

        #region Restore Layout
        /// <summary>
        /// Restore Layout
        /// </summary>
        /// <param name="windowRect"></param>
        private void ApplyWindowBounds(Rectangle windowRect)
        {
            // Only the primary screen is checked, and Rectangle.Contains needs the whole saved
            // rectangle inside it. On a 1920x1080 screen, (100,100,800,600) passes and is applied,
            // but (1500,100,800,600) ends at X 2300 and fails, so the default size is used.
            Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
            if (screenBounds.Contains(windowRect))
            {
                Size = new Size(windowRect.Width, windowRect.Height);
                Location = new Point(windowRect.X, windowRect.Y);
                return;
            }
            Size = new Size(ConstantProvider.GetInt(17), ConstantProvider.GetInt(19));
            // Centres the window using the size just assigned; with a 1920-wide screen and an
            // 800-wide form, X is 960 - 400 = 560.
            Location = new Point(screenBounds.Width / 2 - Size.Width / 2, screenBounds.Height / 2 - Size.Height / 2);
        }
        #endregion
        #region Restore Layout
        /// <summary>
        /// Restore Layout
        /// </summary>
        private void LoadConfig()
        {
            // If the first load throws, the exception is dropped and the overload that takes an
            // explicit path is tried. An exception from that second call propagates out of
            // OnMainFormLoad.
            try
            {
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN(typeof(Config));
            }
            catch (Exception)
            {
                Config.Instance = (Config)VXNConfigManagerLegacy.LoadBIN("", typeof(Config));
            }
        }
        #endregion

        #region List Update
        /// <summary>
        /// List Update
        /// </summary>
        private void OnOptimizeButtonClick(object sender, EventArgs e)
        {
            // With no rows the click does nothing, including the cancel branch.
            if (dataGrid.Rows.Count == 0)
            {
                return;
            }
            // While the button shows its secondary image, a click cancels instead of starting: the
            // flag is set first, then Abort is called only if a processor exists.
            if (optimizeButton.ToggleSecondaryImage)
            {
                cancelRequested = true;
                if (processor != null)
                {
                    processor.Abort();
                }
                return;
            }
            // Commits any unfinished cell edit, such as a check box just toggled, before
            // processing is started.
            dataGrid.EndEdit();
            // If the slide menu is open, it is hidden with OnMenuHidden as the completion callback
            // and this click returns without calling StartProcessing.
            if (slideMenu.IsMenuShown)
            {
                slideMenu.HideMenu2(new Action(OnMenuHidden));
                return;
            }
            StartProcessing();
        }
        #endregion

        #region FileDrop
        /// <summary>
        /// FileDrop
        /// </summary>
        private void OnFileDropped(object sender, DragEventArgs e)
        {
            // Only file-drop data is accepted; for that format GetData returns the dropped paths
            // as a string array, and any other drop is ignored.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                LoadFiles((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }
        #endregion

        #region Row changed
        /// <summary>
        /// Row changed
        /// </summary>
        private void OnItemRowChanged(object sender, DataRowChangeEventArgs e)
        {
            // A handler object is built for each row change, but it is run only when the row
            // action equals the DataRowAction taken from the constant, and then it is handed to
            // VXNAsync.AsyncExecuter.
            RowChangeHandler handler = new RowChangeHandler();
            handler.Args = e;
            handler.Form = this;
            if (handler.Args.Action == (DataRowAction)ConstantProvider.GetInt(38))
            {
                VXNAsync.AsyncExecuter(new Action(handler.Run));
            }
        }
        #endregion

        #region FileDrop entering
        /// <summary>
        /// FileDrop entering
        /// </summary>
        private void OnDragEnterEffect(object sender, DragEventArgs e)
        {
            // The effect is set for every drag without checking the data format; OnFileDropped
            // filters out anything that is not a file list.
            e.Effect = (DragDropEffects)ConstantProvider.GetInt(39);
        }
        #endregion

        #region Update reset
        /// <summary>
        /// Update reset
        /// </summary>
        private void OnClearItemsClick(object sender, EventArgs e)
        {
            // Both the table rows and the selected-item list are cleared, so the two stay in step.
            itemsTable.Rows.Clear();
            selectedItems.Clear();
            // Sets the same cancel flag as the cancel path in OnOptimizeButtonClick, but does not call
            // Abort on the processor.
            cancelRequested = true;
            optimizeButton.EnabledButton = false;
            clearButton.EnabledButton = false;
            // The empty-list panel comes back and the pie graph is reset, returning the view to
            // its starting state.
            emptyListPanel.Visible = true;
            pieGraph.Reset();
            ShowHeaderText(noResultsText);
            ShowStatus(Properties.Message.MessageText20());
        }
        #endregion

        #region MoveForm
        /// <summary>
        /// MoveForm
        /// </summary>
        private void OnFormMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Mouse capture taken by the press is released first, so the WM_NCLBUTTONDOWN sent
                // next can start the window drag; other buttons do nothing.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        #endregion

        #region FileDrop
        /// <summary>
        /// FileDrop
        /// </summary>
        private void OnEmptyListFileDropped(object sender, DragEventArgs e)
        {
            // Same handling as OnFileDropped, for drops on the empty-list panel; both go to
            // LoadFiles.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                LoadFiles((string[])e.Data.GetData(DataFormats.FileDrop));
            }
        }
        #endregion
        #region FileDrop entering
        /// <summary>
        /// FileDrop entering
        /// </summary>
        private void OnEmptyListDragEnter(object sender, DragEventArgs e)
        {
            // Same fixed effect as OnDragEnterEffect. OnEmptyListFileDropped checks for a file list.
            e.Effect = (DragDropEffects)ConstantProvider.GetInt(39);
        }
        #endregion

        #region Menu toggle
        /// <summary>
        /// Menu toggle
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMenuToggleClick(object sender, EventArgs e)
        {
            // Visibility here is checked through VisibleMenu, while OnOptimizeButtonClick checks
            // IsMenuShown.
            if (slideMenu.VisibleMenu)
            {
                slideMenu.HideMenu2();
                return;
            }
            // The panel is told it is being shown before the menu slides out.
            menuPanel.PanelShown();
            slideMenu.ShowMenu2();
        }
        #endregion

        #region Form shown
        /// <summary>
        /// Shows the header controls that the constructor hid and hands the settings panel to the
        /// slide menu, subscribing to its events.
        /// </summary>
        private void OnMainFormShown(object sender, EventArgs e)
        {
            optimizeButton.Visible = true;
            clearButton.Visible = true;
            toolbarPanel.Visible = true;
            countLabel.Visible = true;
            closeButton.Visible = true;
            // Form.Shown fires only on the first display, so these handlers are added once, and
            // the panel is added to slideMenu once.
            menuPanel.CloseMenu += new EventHandler(OnMenuPanelCloseMenu);
            menuPanel.TrasparentEffect += new EventHandler(OnMenuPanelTransparentEffect);
            menuPanel.THumbnailChecked += new EventHandler(OnMenuPanelThumbnailChecked);
            slideMenu.Controls.Add(menuPanel);
        }

        private void OnMenuPanelCloseMenu(object sender, EventArgs e)
        {
            slideMenu.HideMenu2();
        }

        private void OnMenuPanelTransparentEffect(object sender, EventArgs e)
        {
            // Same opacity choice as in OnMainFormLoad, re-read from the setting the panel has
            // just changed.
            Opacity = Config.Instance.TransparencyEffect ? ConstantProvider.GetDouble(6) : ConstantProvider.GetDouble(1);
        }

        private void OnMenuPanelThumbnailChecked(object sender, EventArgs e)
        {
            // Same visibility rule as in OnMainFormLoad, applied again after the panel changes the
            // setting.
            dataGrid.Columns[thumbnailColumnIndex].Visible = Config.Instance.ShowThumbNail;
        }
        #endregion

        #region Form closed
        /// <summary>
        /// Keeps the window's place and size with the settings, which are saved for the next
        /// start.
        /// </summary>
        private void OnMainFormClosed(object sender, FormClosedEventArgs e)
        {
            // If the window is minimized when it closes, WinForms reports a far off-screen
            // Location; on the next start ApplyWindowBounds rejects such a rectangle and uses the
            // default centred size.
            Config.Instance.WindowsPositionX = Location.X;
            Config.Instance.WindowsPositionY = Location.Y;
            Config.Instance.WindowsSizeWidth = Size.Width;
            Config.Instance.WindowsSizeHeight = Size.Height;
            // Saves through the same configuration manager whose LoadBIN fills Config.Instance in
            // LoadConfig.
            VXNConfigManagerLegacy.SaveBIN(Config.Instance);
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            // Close raises FormClosed, so the window bounds and settings are saved on this path
            // too.
            Close();
        }
        #endregion

        #region Wired handlers with nothing to do
        private void OnHeaderPanelClick(object sender, EventArgs e)
        {
        }

        private void OnHeaderPanelMouseHover(object sender, EventArgs e)
        {
        }

        private void OnFooterPanelClick(object sender, EventArgs e)
        {
        }

        private void OnFilterButtonClick(object sender, EventArgs e)
        {
        }

        private void OnMainFormResize(object sender, EventArgs e)
        {
        }
        #endregion

        #region Open files
        /// <summary>
        /// A click on the empty list opens the file dialog; the chosen files are added as dropped
        /// files are.
        /// </summary>
        private void OnGridClick(object sender, EventArgs e)
        {
            // The && short-circuits, so the dialog opens only when the grid has no rows; files
            // from a cancelled dialog are not loaded.
            if (dataGrid.Rows.Count == 0 && openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadFiles(openFileDialog.FileNames);
            }
        }
        #endregion

        #region Preview
        /// <summary>
        /// Slides the preview panel in over the list on a worker thread; once it is in, the row's
        /// image, its size and its name are shown.
        /// </summary>
        private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has the index -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The preview gets this form as its owner and the row's file path; its LoadPreviewOnUi
            // is given as the completion callback of the slide.
            ImagePreview preview = new ImagePreview();
            preview.Owner = this;
            preview.FilePath = (string)dataGrid[filePathColumnIndex, e.RowIndex].Value;
            AnimationCallbacks controls = new AnimationCallbacks();
            controls.Form = this;
            controls.OnComplete = new Action(preview.LoadPreviewOnUi);
            AnimationRequest request = new AnimationRequest();
            request.Callbacks = controls;
            // Example: with a grid panel 800 wide, the preview panel is placed at X -800 with the
            // same size as the grid panel, so it starts fully hidden just past the left edge.
            request.StartX = gridPanel.ClientSize.Width;
            // Anchored to the top left while it slides; the animation anchors it on all sides.
            previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            previewPanel.Bounds = new Rectangle(-request.StartX, 0, gridPanel.ClientSize.Width, gridPanel.ClientSize.Height);
            // The panel is made visible and brought in front of the list before the animation
            // starts on a worker thread.
            previewPanel.Visible = true;
            previewPanel.BringToFront();
            VXNAsync.AsyncExecuter(new Action(request.Animate));
        }

        /// <summary>
        /// Closes the preview: it slides out to the left on a worker thread and is hidden.
        /// </summary>
        private void OnClosePreviewButtonClick(object sender, EventArgs e)
        {
            AnimationCallbacks controls = new AnimationCallbacks();
            controls.Form = this;
            // The runner's target is the current panel width, which is the distance the panel
            // slides to the left.
            EasingAnimationRunner runner = new EasingAnimationRunner();
            runner.Callbacks = controls;
            runner.Target = previewPanel.Width;
            // Anchoring only to the top and left means a parent resize during the slide does not
            // stretch the panel while its position is being changed.
            previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            VXNAsync.AsyncExecuter(new Action(runner.RunEasingAnimation));
        }

        private void OnZoomInButtonClick(object sender, EventArgs e)
        {
            imageViewer.ZoomIn();
        }

        private void OnZoomOutButtonClick(object sender, EventArgs e)
        {
            imageViewer.ZoomOut();
        }
        #endregion
    }
}
