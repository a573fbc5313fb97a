using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AntelopeCore;
using Microsoft.WindowsAPICodePack.Taskbar;
using VXNFramework.Threads;
using VXNFramework.Async;
using VXNFramework.Config;
using VXNFramework.Graphic;
using VXNFramework.Utilities;

using ComponentFactory.Krypton.Toolkit;
using Antelope.Properties;
using Message = Antelope.Properties.Message;

namespace Antelope {
    /// <summary>
    /// メインフォーム
    /// </summary>
    public partial class AntelopeForm : ComponentFactory.Krypton.Toolkit.KryptonForm {

        /// <summary>
        /// 処理結果をDGVに出力する (.png)
        /// </summary>
        /// <param name="args">処理プロセスに必要なパラメータ</param>
        void ProcessPng(ConversionRequest args) {
            // args.Size is used as the grid row index for every cell this file writes.
            var context = new ProgressContext();
            context.Form = this;
            context.RowIndex = args.Size;
            var fileName = args.Name;
            // A cancelled run still marks its row and returns before any file is copied or temp
            // path is created.
            if (cancelRequested) {
                VXNAsync.Invoker(this, context.WriteOkCell);
                return;
            }
            if (File.Exists(fileName) == false) {
                VXNAsync.Invoker(this, context.WriteErrorCell);
                return;
            }

            // Random file names keep files processed in parallel from sharing a temp path.
            var tempfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
            var backupfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

            try {
                try {
                    var state = new OptimizationState();
                    state.Owner = context;
                    state.BaseAmount = 0;
                    AntelopeResult result = null;
                    state.TotalAmount = new FileInfo(fileName).Length;

                    File.Copy(fileName, tempfile, true);
                    VXNAntelopeService.RemoveExifOrCCIWithExifTools(tempfile, false, isThumbnailMode, false);
                    // The backup holds the metadata-stripped copy taken before recompression, so
                    // the NothingOptimized branch can write that copy even if a later step changed
                    // the temp file.
                    File.Copy(tempfile, backupfile, true);

                    if (isRefreshing) {
                        VXNAsync.Invoker(this, context.WriteCombinedTotalA);
                        // The second pass runs only when this first step updated the file or found
                        // nothing to improve, so a failed conversion goes straight to the default
                        // branch with the temp file unused.
                        result = VXNAntelopeService.ConvertPNG(tempfile, imageOptions.FirstValue(), imageOptions.SecondValue(), imageOptions.ThirdValue(), false, state.TotalAmount);

                        if (result.Status == ProcessStatus.AfterFileUpdated || result.Status == ProcessStatus.NothingOptimized) {
                            VXNAsync.Invoker(this, context.WriteCombinedTotalB);
                            result = VXNAntelopeService.OptimizePNG(tempfile, imageOptions.FourthValue(), aggressiveOptimization, false, state.TotalAmount);
                        }
                    } else {
                        VXNAsync.Invoker(this, context.WriteTotal);
                        result = VXNAntelopeService.OptimizePNG(tempfile, imageOptions.FourthValue(), aggressiveOptimization, false, state.TotalAmount);
                    }

                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.BaseAmount = result.AfterFileSize;
                            // Saving is one minus the after/before ratio, e.g. 200000 bytes shrunk
                            // to 150000 shows "25.0" followed by the suffix resource. The division
                            // is in float, so a zero-length source does not throw here.
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, context.RowIndex].Value = $"{((1.0f - (float)state.BaseAmount / (float)state.TotalAmount) * 100.0f).ToString("F1")}{Resources.zmodan798d8d}";
                                dataGrid[rowIndex, context.RowIndex].Style = selectedCellStyle;
                            });
                            File.Copy(tempfile, args.Label, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.BaseAmount = state.TotalAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, context.RowIndex].Value = Message.MessageText16();
                                dataGrid[rowIndex, context.RowIndex].Style = doneCellStyle;
                            });
                            // Nothing was gained by recompression, so the destination receives the
                            // stripped backup instead of the temp file.
                            File.Copy(backupfile, args.Label, true);
                            break;
                        // Any other status leaves the destination untouched and only records the
                        // original size as the result.
                        default:
                            state.BaseAmount = state.TotalAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, context.RowIndex].Value = Message.MessageText17();
                                dataGrid[rowIndex, context.RowIndex].Style = alternateCellStyle;
                            });
                            break;
                    }
                    VXNAsync.Invoker(this, state.WriteAmounts);
                } catch (Exception) {
                    VXNAsync.Invoker(this, context.WriteWarningCell);
                }
            } finally {
                // Runs on every path past the existence check, including exceptions, so the random
                // temp files are always removed.
                VXNFileUtil.Delete(tempfile);
                VXNFileUtil.Delete(backupfile);
            }
        }

        /// <summary>
        /// 処理結果をDGVに出力する (.jpg)
        /// </summary>
        /// <param name="args">処理プロセスに必要なパラメータ</param>
        void ProcessJpeg(ConversionRequest args) {
            var job = new JpegJob();
            job.Form = this;
            job.RowIndex = args.Size;
            var fileName = args.Name;
            if (cancelRequested) {
                VXNAsync.Invoker(this, job.WriteOkCell);
                return;
            }
            if (File.Exists(fileName) == false) {
                VXNAsync.Invoker(this, job.WriteErrorCell);
                return;
            }

            var tempfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
            var backupfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

            try {
                try {
                    var state = new JpegState();
                    state.Owner = job;
                    state.LowAmount = 0;
                    AntelopeResult result = null;
                    state.HighAmount = new FileInfo(fileName).Length;

                    File.Copy(fileName, tempfile, true);
                    VXNAntelopeService.RemoveExifOrCCIWithExifTools(tempfile, isBusy, isDirty, isBusy);
                    // As with PNG, the backup is the stripped copy taken before any recompression
                    // step.
                    File.Copy(tempfile, backupfile, true);

                    if (isSortedAscending) {
                        VXNAsync.Invoker(this, job.WriteCombinedTotalA);
                        result = VXNAntelopeService.ConvertJPEG(tempfile, imageOptions.FifthValue(), isTaskProgressActive, false, true, state.HighAmount);
                        // OptimizeJPEG only runs after ConvertJPEG updated the file or found
                        // nothing to improve.
                        if ((result.Status == ProcessStatus.AfterFileUpdated) || (result.Status == ProcessStatus.NothingOptimized)) {
                            VXNAsync.Invoker(this, job.WriteCombinedTotalB);
                            result = VXNAntelopeService.OptimizeJPEG(tempfile, isTaskProgressActive, false, true, state.HighAmount);
                        }
                    } else {
                        VXNAsync.Invoker(this, job.WriteTotal);
                        result = VXNAntelopeService.OptimizeJPEG(tempfile, isTaskProgressActive, false, true, state.HighAmount);
                    }

                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.LowAmount = result.AfterFileSize;
                            VXNAsync.Invoker(this, state.WritePercentCell);
                            File.Copy(tempfile, args.Label, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, job.WriteSkippedCell);
                            // Nothing was gained, so the stripped backup is written to the
                            // destination.
                            File.Copy(backupfile, args.Label, true);
                            break;
                        default:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, job.WriteWarningCell);
                            break;
                    }
                    VXNAsync.Invoker(this, state.WriteAmountRange);
                } catch (Exception) {
                    VXNAsync.Invoker(this, job.WriteDuplicateWarningCell);
                }
            } finally {
                VXNFileUtil.Delete(tempfile);
                VXNFileUtil.Delete(backupfile);
            }
        }

        /// <summary>
        /// 処理結果をDGVに出力する (.gif)
        /// </summary>
        /// <param name="args">処理プロセスに必要なパラメータ</param>
        void ProcessGif(ConversionRequest args) {
            var job = new GifJob();
            job.RowIndex = args.Size;
            job.Form = this;
            var fileName = args.Name;
            if (cancelRequested) {
                VXNAsync.Invoker(this, job.WriteOkCell);
                return;
            }
            if (File.Exists(fileName) == false) {
                VXNAsync.Invoker(this, job.WriteErrorCell);
                return;
            }
            var tempfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

            try {
                try {
                    var state = new GifState();
                    state.Owner = job;
                    state.LowAmount = 0;
                    AntelopeResult result = null;
                    state.HighAmount = new FileInfo(fileName).Length;

                    // GIF files skip metadata removal, so no backup copy is kept.
                    File.Copy(fileName, tempfile, true);

                    VXNAsync.Invoker(this, job.WriteTotal);

                    // The two OptimizeGIF overloads differ in whether a color method and an extra
                    // option are passed.
                    if (isSearchActive)
                        result = VXNAntelopeService.OptimizeGIF(tempfile, imageOptions.SeventhValue(), aggressiveOptimization, VXNAntelopeService.ColorMethod.Diversity, imageOptions.SixthValue(), false, state.HighAmount);
                    else
                        result = VXNAntelopeService.OptimizeGIF(tempfile, imageOptions.SeventhValue(), isClosing, false, state.HighAmount);

                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.LowAmount = result.AfterFileSize;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, job.RowIndex].Value = $"{((1.0f - (float)state.LowAmount / (float)state.HighAmount) * 100.0f).ToString("F1")}{Resources.zmodan798d8d}";
                                dataGrid[rowIndex, job.RowIndex].Style = selectedCellStyle;
                            });
                            File.Copy(tempfile, args.Label, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, job.RowIndex].Value = Message.MessageText16();
                                dataGrid[rowIndex, job.RowIndex].Style = doneCellStyle;
                            });
                            // With no backup, the unchanged source file itself is copied to the
                            // destination.
                            File.Copy(fileName, args.Label, true);
                            break;
                        default:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[rowIndex, job.RowIndex].Value = Message.MessageText17();
                                dataGrid[rowIndex, job.RowIndex].Style = alternateCellStyle;
                            });
                            break;
                    }
                    VXNAsync.Invoker(this, state.WriteRangeCells);
                } catch (Exception) {
                    VXNAsync.Invoker(this, job.WriteWarningCell);
                }
            } finally {
                VXNFileUtil.Delete(tempfile);
            }
        }

        /// <summary>
        /// Marshals the header text update onto the form through VXNAsync.Invoker.
        /// </summary>
        private void ShowStatus(string text) {
            var setter = new HeaderTextSetter();
            setter.Form = this;
            setter.Text = text;
            VXNAsync.Invoker(this, setter.ApplyHeaderText);
        }

        /// <summary>
        /// Marshals the title text update onto the form through VXNAsync.Invoker.
        /// </summary>
        private void ShowError(string text) {
            var context = new ErrorContext();
            context.Form = this;
            context.Text = text;
            VXNAsync.Invoker(this, context.ApplyTitleText);
        }


        #region DGV処理

       /// <summary>
       /// DGVに処理を登録
       /// </summary>
       /// <param name="files"></param>
        private void LoadThumbnails(string[] files) {
            var loader = new RowLoader();
            loader.Form = this;
            loader.Rows = files;
            // The handler is removed before it may be added again, so repeated loads never attach
            // it more than once.
            itemsTable.RowChanged -= new DataRowChangeEventHandler(OnItemRowChanged);

            chartPanel.Visible = false;
            // Row change notifications are handled only while thumbnails are enabled in the
            // configuration.
            if (Config.Instance.ShowThumbNail == true)
                itemsTable.RowChanged += new DataRowChangeEventHandler(OnItemRowChanged);

            // Rows are loaded asynchronously, so this method returns before the grid is filled.
            VXNAsync.AsyncExecuter(new Action(loader.LoadRows));
        }

        /// <summary>
        /// Adds one row for a PNG, JPEG or GIF file (by extension, case ignored); a folder adds the
        /// images directly inside it, any other path adds nothing. Each row follows itemsTable's
        /// column order, the sizes of the result staying empty until the file is optimized.
        /// </summary>
        private void lw(string path, ref List<object[]> rows) {
            if (Directory.Exists(path)) {
                foreach (var file in Directory.GetFiles(path)) {
                    lw(file, ref rows);
                }
                return;
            }
            var type = Path.GetExtension(path).TrimStart('.').ToUpperInvariant();
            if (File.Exists(path) == false || (type != "PNG" && type != "JPG" && type != "JPEG" && type != "GIF")) {
                return;
            }
            var row = new object[itemsTable.Columns.Count];
            row[reserveMargin] = true;
            row[thumbnailColumnIndex] = placeholderImage;
            row[progressBarPadding] = Path.GetFileName(path);
            row[columnMargin] = path;
            row[sidebarWidth] = DBNull.Value;
            row[gridColumnGap] = DBNull.Value;
            row[borderWidth] = new FileInfo(path).Length;
            row[rowIndex] = "";
            row[labelPadding] = type;
            rows.Add(row);
        }

        #endregion

        #region 最適化

        private int processedCount;
        private int requestCount;
        private int firstVisibleRowIndex;

        /// <summary>
        /// Runs once the settings menu has slid away after an optimize press.
        /// </summary>
        private void OnMenuHidden() {
            StartProcessing();
        }

        /// <summary>
        /// Takes the options from the settings and queues every checked row on the parallel
        /// processor; the optimize button shows its second image, so that a second press cancels.
        /// </summary>
        private void StartProcessing() {
            cancelRequested = false;
            var config = Config.Instance;
            isBusy = config.RemoveExif;
            isDirty = config.RemoveColorProfile;
            isThumbnailMode = config.RemoveColorProfileForPNG;
            isTaskProgressActive = config.AutoProgressive;
            isSortedAscending = config.EnableLossyModeForJPEG;
            isRefreshing = config.EnableLossyModeForPNG;
            isSearchActive = config.EnableLossyModeForGIF;
            isClosing = config.InterlacedForGif;
            aggressiveOptimization = config.Interlaced;
            imageOptions = ParameterFactory.CreateParameters(config.OptimizationFactor);

            var context = new CellStyleContext();
            context.oj = this;
            var requests = new List<ConversionRequest>();
            foreach (DataGridViewRow row in dataGrid.Rows) {
                var styler = new CellStyleContext.RowCellStyler();
                styler.Scope = context;
                styler.Row = row;
                // Checked rows wait in the queue; the others are left out of this run.
                if (true.Equals(row.Cells[reserveMargin].Value)) {
                    styler.ApplyPendingStyle();
                    var request = new ConversionRequest();
                    request.Name = (string)row.Cells[columnMargin].Value;
                    request.Size = row.Index;
                    request.Label = DestinationOf(request.Name);
                    requests.Add(request);
                } else {
                    styler.ApplyDoneStyle();
                }
            }

            refreshButton.ToggleSecondaryImage = true;
            clearButton.EnabledButton = false;
            processedCount = 0;
            requestCount = requests.Count;
            firstVisibleRowIndex = dataGrid.FirstDisplayedScrollingRowIndex;
            SetTaskProgressState(TaskbarProgressBarState.Normal);
            SetTaskProgressValue(0, requestCount);
            thumbnailProcessor = new VXNParallelProcessor<ConversionRequest>(requests, Environment.ProcessorCount);
            thumbnailProcessor.Processing += OnRequestProcessing;
            thumbnailProcessor.Completed += OnProcessingCompleted;
            thumbnailProcessor.Start();
        }

        /// <summary>
        /// The original is replaced only when overwriting is on and either the Antelope folder is
        /// off or overwriting in the same folder is on; otherwise the result goes into a folder
        /// named Antelope beside the original.
        /// </summary>
        private static string DestinationOf(string path) {
            var config = Config.Instance;
            if (config.OverwriteFiles && (config.SaveAsAntelopeFolder == false || config.OverwriteInSameDir)) {
                return path;
            }
            var folder = Path.Combine(Path.GetDirectoryName(path), "Antelope");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Path.GetFileName(path));
        }

        /// <summary>
        /// Runs on a worker thread as each request starts: marks its row and passes it to the
        /// Process method of its type.
        /// </summary>
        private void OnRequestProcessing(object sender, VXNParallelProcessor<ConversionRequest>.ProcessEventArg e) {
            var updater = new ProcessedRowUpdater();
            updater.Form = this;
            updater.Item = e;
            updater.FirstVisibleIndex = firstVisibleRowIndex;
            VXNAsync.Invoker(this, updater.ApplyProcessedStyle);
            switch (Path.GetExtension(e.item.Name).ToUpperInvariant()) {
                case ".PNG":
                    ProcessPng(e.item);
                    break;
                case ".GIF":
                    ProcessGif(e.item);
                    break;
                default:
                    ProcessJpeg(e.item);
                    break;
            }
            SetTaskProgressValue(Interlocked.Increment(ref processedCount), requestCount);
        }

        private void OnProcessingCompleted(object sender, EventArgs e) {
            VXNAsync.Invoker(this, FinishProcessing);
        }

        /// <summary>
        /// After the run: rows a cancel left waiting are marked as cancelled, the totals go to the
        /// pie graph and the summary, the taskbar is cleared and the buttons come back.
        /// </summary>
        private void FinishProcessing() {
            if (cancelRequested) {
                foreach (DataGridViewRow row in dataGrid.Rows) {
                    if (Message.MessageText08().Equals(row.Cells[rowIndex].Value)) {
                        var context = new ProgressContext();
                        context.Form = this;
                        context.RowIndex = row.Index;
                        context.WriteOkCell();
                    }
                }
            }
            var totals = new TotalsCalculator();
            totals.Form = this;
            totals.CalculateTotals();
            SetTaskProgressState(TaskbarProgressBarState.NoProgress);
            refreshButton.ToggleSecondaryImage = false;
            clearButton.EnabledButton = true;
            thumbnailProcessor = null;
        }

        #endregion

    }
}
