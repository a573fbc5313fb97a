/*
 * Optimizes the PNG, JPEG and GIF files listed in the form's grid and writes each outcome back to
 * that grid. LoadFiles builds rows from the given paths in the background through CollectRows.
 * StartProcessing copies the settings into fields, queues each checked row as a ConversionRequest
 * and starts a parallel processor. The processor's OnRequestProcessing sends each request, by
 * extension, to ProcessPng, ProcessGif or ProcessJpeg, which work on a temporary copy, write the
 * result to the request's destination and report it on the request's row. Workers share the option
 * fields, cancelRequested and the progress counters, and FinishProcessing closes the run once the
 * processor reports completion.
 */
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
            // args.RowIndex is used as the grid row index for every cell this file writes.
            var context = new ProgressContext();
            context.Form = this;
            context.RowIndex = args.RowIndex;
            var fileName = args.FilePath;
            // Cancellation is checked only here, when a request starts, so requests already past
            // this point run to the end.
            if (cancelRequested) {
                VXNAsync.Invoker(this, context.WriteCancelledCell);
                return;
            }
            if (File.Exists(fileName) == false) {
                VXNAsync.Invoker(this, context.WriteErrorCell);
                return;
            }

            // Both names are random files in the application temp folder, so parallel workers
            // never share a working file; the finally block deletes them on every path through the
            // method.
            var tempfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());
            var backupfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

            try {
                try {
                    var state = new PngState();
                    state.Owner = context;
                    state.LowAmount = 0;
                    AntelopeResult result = null;
                    // The original size is read before metadata is stripped, so the reported
                    // saving includes whatever the metadata removal took off.
                    state.HighAmount = new FileInfo(fileName).Length;

                    // The tool works on tempfile only, so the source is never touched until the
                    // final copy to the destination, which may be the same path.
                    File.Copy(fileName, tempfile, true);
                    VXNAntelopeService.RemoveExifOrCCIWithExifTools(tempfile, false, removeColorProfileForPng, false);
                    // The backup holds the stripped but not yet optimized bytes; it is what gets
                    // written when the optimizers find nothing to gain.
                    File.Copy(tempfile, backupfile, true);

                    if (lossyPng) {
                        VXNAsync.Invoker(this, context.WriteFirstStepCell);
                        result = VXNAntelopeService.ConvertPNG(tempfile, imageOptions.FirstValue(), imageOptions.SecondValue(), imageOptions.ThirdValue(), false, state.HighAmount);

                        // The second step runs only when the first step either shrank the file or
                        // left it as it was; any other status skips it and falls through to the
                        // error branch of the switch below.
                        if (result.Status == ProcessStatus.AfterFileUpdated || result.Status == ProcessStatus.NothingOptimized) {
                            VXNAsync.Invoker(this, context.WriteSecondStepCell);
                            result = VXNAntelopeService.OptimizePNG(tempfile, imageOptions.FourthValue(), interlaced, false, state.HighAmount);
                        }
                    } else {
                        VXNAsync.Invoker(this, context.WriteOptimizingCell);
                        result = VXNAntelopeService.OptimizePNG(tempfile, imageOptions.FourthValue(), interlaced, false, state.HighAmount);
                    }

                    // Only the first two cases copy anything to the destination; in the default
                    // case no file is written there.
                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.LowAmount = result.AfterFileSize;
                            VXNAsync.Invoker(this, () => {
                                // Saved percentage is one minus the size ratio: a 200000-byte
                                // original optimized to 150000 bytes gives (1 - 0.75) * 100 =
                                // 25.0, shown with one decimal and the percent suffix.
                                dataGrid[resultColumnIndex, context.RowIndex].Value = $"{((1.0f - (float)state.LowAmount / (float)state.HighAmount) * 100.0f).ToString("F1")}{Resources.PercentSuffix}";
                                dataGrid[resultColumnIndex, context.RowIndex].Style = optimizedCellStyle;
                            });
                            File.Copy(tempfile, args.Destination, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[resultColumnIndex, context.RowIndex].Value = Message.MessageText16();
                                dataGrid[resultColumnIndex, context.RowIndex].Style = doneCellStyle;
                            });
                            // Copying the backup rather than the source keeps the metadata removal
                            // even when optimization gained nothing.
                            File.Copy(backupfile, args.Destination, true);
                            break;
                        default:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[resultColumnIndex, context.RowIndex].Value = Message.MessageText17();
                                dataGrid[resultColumnIndex, context.RowIndex].Style = errorCellStyle;
                            });
                            break;
                    }
                    // The size cells are written for every status, using LowAmount, which the
                    // non-optimized branches set equal to HighAmount.
                    VXNAsync.Invoker(this, state.WriteSizeCells);
                } catch (Exception) {
                    // Any exception from the copies, the tools or the file size read lands here;
                    // the outer finally still removes both temp files.
                    VXNAsync.Invoker(this, context.WriteWarningCell);
                }
            } finally {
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
            job.RowIndex = args.RowIndex;
            var fileName = args.FilePath;
            if (cancelRequested) {
                VXNAsync.Invoker(this, job.WriteCancelledCell);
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
                    // Unlike the PNG path, removeExif is passed in both the first and the fourth
                    // position and the general color profile setting is used.
                    VXNAntelopeService.RemoveExifOrCCIWithExifTools(tempfile, removeExif, removeColorProfile, removeExif);
                    File.Copy(tempfile, backupfile, true);

                    if (lossyJpeg) {
                        VXNAsync.Invoker(this, job.WriteFirstStepCell);
                        // The trailing HighAmount is the original size read above, passed the same
                        // way to both steps.
                        result = VXNAntelopeService.ConvertJPEG(tempfile, imageOptions.FifthValue(), autoProgressive, false, true, state.HighAmount);
                        // As for PNG, the second step only follows a first step that shrank the
                        // file or left it unchanged.
                        if ((result.Status == ProcessStatus.AfterFileUpdated) || (result.Status == ProcessStatus.NothingOptimized)) {
                            VXNAsync.Invoker(this, job.WriteSecondStepCell);
                            result = VXNAntelopeService.OptimizeJPEG(tempfile, autoProgressive, false, true, state.HighAmount);
                        }
                    } else {
                        VXNAsync.Invoker(this, job.WriteOptimizingCell);
                        result = VXNAntelopeService.OptimizeJPEG(tempfile, autoProgressive, false, true, state.HighAmount);
                    }

                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.LowAmount = result.AfterFileSize;
                            VXNAsync.Invoker(this, state.WritePercentCell);
                            // tempfile now holds the optimized bytes; overwrite is allowed because
                            // the destination may be the source path itself.
                            File.Copy(tempfile, args.Destination, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, job.WriteSkippedCell);
                            // The backup carries the stripped metadata, so the destination differs
                            // from the source even when nothing was optimized.
                            File.Copy(backupfile, args.Destination, true);
                            break;
                        default:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, job.WriteWarningCell);
                            break;
                    }
                    VXNAsync.Invoker(this, state.WriteSizeCells);
                } catch (Exception) {
                    // An exception here writes a different cell text from the default status case,
                    // so the grid can tell a thrown failure from a failed tool status.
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
            job.RowIndex = args.RowIndex;
            job.Form = this;
            var fileName = args.FilePath;
            if (cancelRequested) {
                VXNAsync.Invoker(this, job.WriteCancelledCell);
                return;
            }
            if (File.Exists(fileName) == false) {
                VXNAsync.Invoker(this, job.WriteErrorCell);
                return;
            }
            // GIF handling skips metadata removal, so no backup copy is made and only one temp
            // file needs cleanup.
            var tempfile = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), Path.GetRandomFileName());

            try {
                try {
                    var state = new GifState();
                    state.Owner = job;
                    state.LowAmount = 0;
                    AntelopeResult result = null;
                    state.HighAmount = new FileInfo(fileName).Length;

                    File.Copy(fileName, tempfile, true);

                    // GIF has a single optimize call, so the row shows one optimizing state
                    // instead of two steps.
                    VXNAsync.Invoker(this, job.WriteOptimizingCell);

                    // The lossy call uses the general interlaced setting with a color method and
                    // an extra parameter, while the lossless call uses the GIF-specific
                    // interlacedGif setting.
                    if (lossyGif)
                        result = VXNAntelopeService.OptimizeGIF(tempfile, imageOptions.SeventhValue(), interlaced, VXNAntelopeService.ColorMethod.Diversity, imageOptions.SixthValue(), false, state.HighAmount);
                    else
                        result = VXNAntelopeService.OptimizeGIF(tempfile, imageOptions.SeventhValue(), interlacedGif, false, state.HighAmount);

                    switch (result.Status) {
                        case ProcessStatus.AfterFileUpdated:
                            state.LowAmount = result.AfterFileSize;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[resultColumnIndex, job.RowIndex].Value = $"{((1.0f - (float)state.LowAmount / (float)state.HighAmount) * 100.0f).ToString("F1")}{Resources.PercentSuffix}";
                                dataGrid[resultColumnIndex, job.RowIndex].Style = optimizedCellStyle;
                            });
                            File.Copy(tempfile, args.Destination, true);
                            break;
                        case ProcessStatus.NothingOptimized:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[resultColumnIndex, job.RowIndex].Value = Message.MessageText16();
                                dataGrid[resultColumnIndex, job.RowIndex].Style = doneCellStyle;
                            });
                            // With no backup, the untouched source file is what gets copied when
                            // nothing was optimized.
                            File.Copy(fileName, args.Destination, true);
                            break;
                        default:
                            state.LowAmount = state.HighAmount;
                            VXNAsync.Invoker(this, () => {
                                dataGrid[resultColumnIndex, job.RowIndex].Value = Message.MessageText17();
                                dataGrid[resultColumnIndex, job.RowIndex].Style = errorCellStyle;
                            });
                            break;
                    }
                    VXNAsync.Invoker(this, state.WriteSizeCells);
                } catch (Exception) {
                    VXNAsync.Invoker(this, job.WriteWarningCell);
                }
            } finally {
                VXNFileUtil.Delete(tempfile);
            }
        }

        /// <summary>
        /// Marshals the status strip's text update onto the form through VXNAsync.Invoker.
        /// </summary>
        private void ShowStatus(string text) {
            // The text travels inside the setter object, so the delegate handed to the invoker
            // needs no arguments.
            var setter = new StatusTextSetter();
            setter.Form = this;
            setter.Text = text;
            VXNAsync.Invoker(this, setter.ApplyStatusText);
        }

        /// <summary>
        /// Marshals the header's text update onto the form through VXNAsync.Invoker.
        /// </summary>
        private void ShowHeaderText(string text) {
            // Same pattern as ShowStatus: the object carries the text so the invoked delegate
            // takes none.
            var context = new HeaderTextSetter();
            context.Form = this;
            context.Text = text;
            VXNAsync.Invoker(this, context.ApplyHeaderText);
        }


        #region DGV処理

       /// <summary>
       /// DGVに処理を登録
       /// </summary>
       /// <param name="files"></param>
        private void LoadFiles(string[] files) {
            // The loader holds the form and the raw paths so that the background action can build
            // rows without parameters.
            var loader = new RowLoader();
            loader.Form = this;
            loader.Paths = files;
            // Removing first and then adding only when thumbnails are on keeps the handler
            // attached at most once across repeated loads; removing a handler that is not attached
            // does nothing.
            itemsTable.RowChanged -= new DataRowChangeEventHandler(OnItemRowChanged);

            emptyListPanel.Visible = false;
            if (Config.Instance.ShowThumbNail == true)
                itemsTable.RowChanged += new DataRowChangeEventHandler(OnItemRowChanged);

            // Row collection runs through the async executer, so this method returns before any
            // rows exist.
            VXNAsync.AsyncExecuter(new Action(loader.LoadRows));
        }

        /// <summary>
        /// Adds one row for a PNG, JPEG or GIF file (by extension, case ignored); a folder adds the
        /// images directly inside it, any other path adds nothing. Each row follows itemsTable's
        /// column order, the sizes of the result staying empty until the file is optimized.
        /// </summary>
        private void CollectRows(string path, ref List<object[]> rows) {
            // Directory.GetFiles lists only files directly inside the folder, so subfolders are
            // not searched; each file is passed back through this method to apply the extension
            // filter.
            if (Directory.Exists(path)) {
                foreach (var file in Directory.GetFiles(path)) {
                    CollectRows(file, ref rows);
                }
                return;
            }
            // The extension is upper-cased but kept as given, so photo.Jpeg gives type JPEG and
            // photo.jpg gives JPG.
            var type = Path.GetExtension(path).TrimStart('.').ToUpperInvariant();
            // A path that is neither an existing folder nor an existing file falls through to here
            // and is skipped by the File.Exists test.
            if (File.Exists(path) == false || (type != "PNG" && type != "JPG" && type != "JPEG" && type != "GIF")) {
                return;
            }
            // Sizing the array from the table's column count keeps it aligned with itemsTable even
            // if columns are added; unset columns stay null.
            var row = new object[itemsTable.Columns.Count];
            row[selectColumnIndex] = true;
            row[thumbnailColumnIndex] = placeholderImage;
            row[fileNameColumnIndex] = Path.GetFileName(path);
            row[filePathColumnIndex] = path;
            row[savedSizeColumnIndex] = DBNull.Value;
            row[optimizedSizeColumnIndex] = DBNull.Value;
            row[originalSizeColumnIndex] = new FileInfo(path).Length;
            row[resultColumnIndex] = "";
            row[typeColumnIndex] = type;
            rows.Add(row);
        }

        #endregion

        #region 最適化

        /// <summary>
        /// Number of requests finished in the current run; several workers increment it, so it is
        /// only changed through Interlocked.
        /// </summary>
        private int processedCount;
        /// <summary>
        /// Total number of checked rows queued in the current run, the denominator of the taskbar
        /// progress.
        /// </summary>
        private int requestCount;
        /// <summary>
        /// Grid scroll position taken when the run starts and handed to each ProcessedRowUpdater.
        /// </summary>
        private int firstVisibleRowIndex;

        /// <summary>
        /// Runs once the settings menu has slid away after an optimize press.
        /// </summary>
        private void OnMenuHidden() {
            // Processing starts only here, after the menu animation has finished.
            StartProcessing();
        }

        /// <summary>
        /// Takes the options from the settings and queues every checked row on the parallel
        /// processor; the optimize button shows its second image, so that a second press cancels.
        /// </summary>
        private void StartProcessing() {
            // The flag is reset before any request is queued, so a cancel from the previous run
            // cannot stop this one.
            cancelRequested = false;
            // Settings are copied into fields once per run, so every worker uses the same options
            // even if the settings change while the run is going.
            var config = Config.Instance;
            removeExif = config.RemoveExif;
            removeColorProfile = config.RemoveColorProfile;
            removeColorProfileForPng = config.RemoveColorProfileForPNG;
            autoProgressive = config.AutoProgressive;
            lossyJpeg = config.EnableLossyModeForJPEG;
            lossyPng = config.EnableLossyModeForPNG;
            lossyGif = config.EnableLossyModeForGIF;
            interlacedGif = config.InterlacedForGif;
            interlaced = config.Interlaced;
            imageOptions = ParameterFactory.CreateParameters(config.OptimizationFactor);

            var context = new CellStyleContext();
            context.Form = this;
            var requests = new List<ConversionRequest>();
            foreach (DataGridViewRow row in dataGrid.Rows) {
                var styler = new CellStyleContext.RowCellStyler();
                styler.Scope = context;
                styler.Row = row;
                // Checked rows wait in the queue; the others are left out of this run.
                if (true.Equals(row.Cells[selectColumnIndex].Value)) {
                    styler.ApplyPendingStyle();
                    var request = new ConversionRequest();
                    request.FilePath = (string)row.Cells[filePathColumnIndex].Value;
                    request.RowIndex = row.Index;
                    // The destination is worked out here on the calling thread, so any Antelope
                    // folder already exists before workers copy into it.
                    request.Destination = DestinationOf(request.FilePath);
                    requests.Add(request);
                } else {
                    styler.ApplySkippedStyle();
                }
            }

            optimizeButton.ToggleSecondaryImage = true;
            clearButton.EnabledButton = false;
            processedCount = 0;
            requestCount = requests.Count;
            // Taken before the processor starts, so every row update in the run uses the same
            // value.
            firstVisibleRowIndex = dataGrid.FirstDisplayedScrollingRowIndex;
            SetTaskProgressState(TaskbarProgressBarState.Normal);
            SetTaskProgressValue(0, requestCount);
            // One worker per logical processor, so up to that many files are optimized at once.
            processor = new VXNParallelProcessor<ConversionRequest>(requests, Environment.ProcessorCount);
            // Both handlers are attached before Start, so no processing or completion event can
            // come before they are in place.
            processor.Processing += OnRequestProcessing;
            processor.Completed += OnProcessingCompleted;
            processor.Start();
        }

        /// <summary>
        /// The original is replaced only when overwriting is on and either the Antelope folder is
        /// off or overwriting in the same folder is on; otherwise the result goes into a folder
        /// named Antelope beside the original.
        /// </summary>
        private static string DestinationOf(string path) {
            var config = Config.Instance;
            // Example: with overwriting on, the Antelope folder on and same-folder overwrite off,
            // the condition is false and the file goes to the Antelope subfolder; with the
            // Antelope folder off, overwriting alone returns the source path.
            if (config.OverwriteFiles && (config.SaveAsAntelopeFolder == false || config.OverwriteInSameDir)) {
                return path;
            }
            var folder = Path.Combine(Path.GetDirectoryName(path), "Antelope");
            // CreateDirectory does nothing when the folder already exists, so calling it for every
            // file in one folder is harmless.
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
            // Only PNG and GIF are named; every other extension, which CollectRows limits to JPG
            // and JPEG, takes the JPEG path.
            switch (Path.GetExtension(e.item.FilePath).ToUpperInvariant()) {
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
            // The count advances after the Process call returns, so cancelled, missing and failed
            // files also move the taskbar progress forward.
            SetTaskProgressValue(Interlocked.Increment(ref processedCount), requestCount);
        }

        /// <summary>
        /// Raised once the processor is done; the cleanup is handed to the invoker because it
        /// changes grid cells and buttons.
        /// </summary>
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
                    // Only rows whose result cell still holds this exact message text are
                    // rewritten, so rows that finished or failed keep their results.
                    if (Message.MessageText08().Equals(row.Cells[resultColumnIndex].Value)) {
                        var context = new ProgressContext();
                        context.Form = this;
                        context.RowIndex = row.Index;
                        // Called directly rather than through the invoker because FinishProcessing
                        // itself already runs through it.
                        context.WriteCancelledCell();
                    }
                }
            }
            var totals = new TotalsCalculator();
            totals.Form = this;
            totals.CalculateTotals();
            SetTaskProgressState(TaskbarProgressBarState.NoProgress);
            optimizeButton.ToggleSecondaryImage = false;
            clearButton.EnabledButton = true;
            // The processor is dropped so that the next StartProcessing creates a fresh one with
            // new handlers.
            processor = null;
        }

        #endregion

    }
}
