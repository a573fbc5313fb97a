/*
 * Nested helper classes of AntelopeForm that each capture a form reference plus a row index or
 * values. Their parameterless methods can then be wrapped in Action delegates, mostly passed to
 * VXNAsync.Invoker with the form, to update the grid, pie graph, labels, preview panel and
 * taskbar. RowLoader collects rows for the paths it is given and then fills and sorts the grid in
 * one call. The per-format job and state classes write status messages into the result column and
 * byte sizes into the three size columns. TotalsCalculator later sums those size columns to
 * animate the pie. Every class reads the form's column index fields and cell styles, so those must
 * stay consistent across them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Antelope.Properties;
using Message = Antelope.Properties.Message;
using AntelopeCore;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Taskbar;
using VXNFramework.Animation;
using VXNFramework.Async;
using VXNFramework.Threads;

namespace Antelope
{
	public partial class AntelopeForm : KryptonForm
	{
		private sealed partial class CellStyleContext
		{
			/// <summary>
			/// Pairs one grid row with the CellStyleContext whose Form supplies the result column
			/// index and default style; both methods write only the result cell of that row.
			/// </summary>
			internal sealed class RowCellStyler
			{
				public CellStyleContext Scope;

				public DataGridViewRow Row;

				/// <summary>
				/// Writes the message and also resets the style to the default, so any colored
				/// style the cell had before is replaced.
				/// </summary>
				public void ApplyPendingStyle()
				{
					this.Row.Cells[this.Scope.Form.resultColumnIndex].Value = Message.MessageText08();
					this.Row.Cells[this.Scope.Form.resultColumnIndex].Style = this.Scope.Form.defaultCellStyle;
				}

				/// <summary>
				/// Same two writes as ApplyPendingStyle but with a different message; the row's
				/// other cells are left untouched.
				/// </summary>
				public void ApplySkippedStyle()
				{
					this.Row.Cells[this.Scope.Form.resultColumnIndex].Value = Message.MessageText09();
					this.Row.Cells[this.Scope.Form.resultColumnIndex].Style = this.Scope.Form.defaultCellStyle;
				}
			}
		}

		/// <summary>
		/// Sums the size columns over every grid row and drives the pie graph and summary labels.
		/// TotalAmount and OptimizedAmount are accumulated with +=, so each calculation needs a
		/// fresh instance; a reused one would add onto earlier sums.
		/// </summary>
		private sealed class TotalsCalculator
		{
			public long TotalAmount;

			public long OptimizedAmount;

			public AntelopeForm Form;

			public void CalculateTotals()
			{
				// The updater is created up front but only filled when the total is nonzero; its
				// callbacks read Owner's sums when they run.
				PieResultUpdater result = new PieResultUpdater();
				result.Owner = this;
				foreach (DataGridViewRow row in this.Form.dataGrid.Rows)
				{
					// A row counts only when its optimized-size cell is not DBNull, so rows no
					// WriteSizeCells method has written are skipped. Example: rows (1000, 750) and
					// (500, DBNull) give Total 1000 and Optimized 750.
					object value = row.Cells[this.Form.optimizedSizeColumnIndex].Value;
					if (!(value is DBNull))
					{
						this.TotalAmount += (long)row.Cells[this.Form.originalSizeColumnIndex].Value;
						this.OptimizedAmount += (long)value;
					}
				}
				// With nothing counted, the pie is faded out and reset, and the Ratio division
				// below is never reached.
				if (this.TotalAmount == 0)
				{
					this.Form.pieGraph.Fadeout(ConstantProvider.si(23), new Action(this.ResetPieGraph));
					return;
				}
				result.Balance = this.TotalAmount - this.OptimizedAmount;
				// Balance is a double, so this is floating-point division, not integer division.
				// Ratio is taken before Balance is rescaled below, so it always uses the unscaled
				// difference. Example: Total 1000 and Optimized 750 give Balance 250 and 0.25 times
				// vz(0).
				result.Ratio = result.Balance / this.TotalAmount * ConstantProvider.vz(0);
				result.Label = Message.MessageText12();
				// Balance is divided by vz(4) once or twice depending on which threshold range it
				// falls in, and a matching prefix is put before Label; at or below vz(2) it keeps
				// its raw value and the plain label.
				if (result.Balance > ConstantProvider.vz(2) && result.Balance <= ConstantProvider.vz(3))
				{
					result.Balance = result.Balance / ConstantProvider.vz(4);
					result.Label = ResourceLoader.GetCachedValue(25939) + result.Label;
				}
				else if (result.Balance > ConstantProvider.vz(3))
				{
					result.Balance = result.Balance / ConstantProvider.vz(4) / ConstantProvider.vz(4);
					result.Label = ResourceLoader.GetCachedValue(25949) + result.Label;
				}
				// Both outcomes fade the pie with the same duration; only the callback run
				// afterwards differs.
				this.Form.pieGraph.Fadeout(ConstantProvider.si(23), new Action(result.AnimateFinalPie));
			}

			/// <summary>
			/// Fills the pie to its full Maximum in red, clears the status line and shows the
			/// fallback header message.
			/// </summary>
			private void ResetPieGraph()
			{
				this.Form.pieGraph.Maximum = ConstantProvider.si(36);
				this.Form.pieGraph.PieForeColor = Color.Red;
				this.Form.pieGraph.AlertColor = Color.Red;
				this.Form.pieGraph.AnimatePie(ConstantProvider.si(36), null);
				this.Form.ShowStatus("");
				this.Form.ShowHeaderText(Message.MessageText04());
			}

			/// <summary>
			/// Carries Balance, Ratio and Label from CalculateTotals into the fade-out callback,
			/// while the totals themselves are read from Owner.
			/// </summary>
			internal sealed class PieResultUpdater
			{
				public TotalsCalculator Owner;

				public double Balance;

				public double Ratio;

				public string Label;

				public void AnimateFinalPie()
				{
					// Maximum is the total and the animated value is the optimized sum, so the
					// filled share is Optimized over Total, for example 750 of 1000.
					this.Owner.Form.pieGraph.Maximum = (int)this.Owner.TotalAmount;
					this.Owner.Form.pieGraph.PieForeColor = this.Owner.Form.highlightColor;
					this.Owner.Form.pieGraph.AlertColor = this.Owner.Form.highlightColor;
					this.Owner.Form.pieGraph.AnimatePie((int)this.Owner.OptimizedAmount, null);
					// The summary text is written through VXNAsync.Invoker after the pie animation
					// has been started.
					VXNAsync.Invoker(this.Owner.Form, new Action(this.ShowSummary));
				}

				public void ShowSummary()
				{
					// Status line is the summary text, a separator, Balance in a cached number
					// format, another separator and the prefixed Label.
					this.Owner.Form.ShowStatus(string.Concat(
						this.Owner.Form.summaryText,
						ResourceLoader.GetCachedValue(25951),
						this.Balance.ToString(ResourceLoader.GetCachedValue(25945)),
						ResourceLoader.GetCachedValue(25951),
						this.Label));
					// Header is the subtitle, a separator, Ratio in its own cached format and a
					// trailing suffix string.
					this.Owner.Form.ShowHeaderText(this.Owner.Form.subtitleText + ResourceLoader.GetCachedValue(25951) + this.Ratio.ToString(ResourceLoader.GetCachedValue(25930)) + ResourceLoader.GetCachedValue(31567));
				}
			}
		}

		/// <summary>
		/// Marks the row of one processed item, found through Item.item.RowIndex, with the
		/// processing message and style.
		/// </summary>
		private sealed class ProcessedRowUpdater
		{
			public int FirstVisibleIndex;

			public AntelopeForm Form;

			public VXNParallelProcessor<ConversionRequest>.ProcessEventArg Item;

			public void ApplyProcessedStyle()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.Item.item.RowIndex].Value = Message.MessageText24();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.Item.item.RowIndex].Style = this.Form.processingCellStyle;
				// Only a positive FirstVisibleIndex is written back to the grid's scroll position;
				// zero leaves the scrolling as it is.
				if (this.FirstVisibleIndex > 0)
				{
					this.Form.dataGrid.FirstDisplayedScrollingRowIndex = this.FirstVisibleIndex;
				}
			}
		}

		/// <summary>
		/// Holds one row index and writes step messages into that row's result cell. Methods that
		/// set only Value keep the cell's current style; the cancelled, error and warning writers
		/// also replace the style.
		/// </summary>
		private sealed class ProgressContext
		{
			public int RowIndex;

			public AntelopeForm Form;

			public void WriteCancelledCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText18();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.doneCellStyle;
			}

			public void WriteErrorCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText21();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}

			/// <summary>
			/// The first and second step messages are the optimizing message with a different
			/// suffix appended.
			/// </summary>
			public void WriteFirstStepCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19() + Message.MessageText22();
			}

			public void WriteSecondStepCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19() + Message.MessageText23();
			}

			public void WriteOptimizingCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19();
			}

			public void WriteWarningCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText17();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}
		}

		private sealed class PngState
		{
			public ProgressContext Owner;

			public long LowAmount;

			public long HighAmount;

			/// <summary>
			/// This must use the same columns that CalculateTotals reads: originalSizeColumnIndex
			/// for the original size, optimizedSizeColumnIndex for the compressed size,
			/// savedSizeColumnIndex for the difference.
			/// </summary>
			public void WriteSizeCells()
			{
				// HighAmount is the original size and LowAmount the compressed one. Example: High
				// 1000 and Low 750 write 1000, 750 and 250.
				this.Owner.Form.dataGrid[this.Owner.Form.originalSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.optimizedSizeColumnIndex, this.Owner.RowIndex].Value = this.LowAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.savedSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount - this.LowAmount;
			}
		}

		/// <summary>
		/// Same result-cell writers as ProgressContext for one row, plus a skipped state that uses
		/// the done style.
		/// </summary>
		private sealed class JpegJob
		{
			public int RowIndex;

			public AntelopeForm Form;

			public void WriteCancelledCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText18();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.doneCellStyle;
			}

			public void WriteErrorCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText21();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}

			public void WriteFirstStepCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19() + Message.MessageText22();
			}

			public void WriteSecondStepCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19() + Message.MessageText23();
			}

			public void WriteOptimizingCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19();
			}

			public void WriteSkippedCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText16();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.doneCellStyle;
			}

			public void WriteWarningCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText17();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}

			public void WriteDuplicateWarningCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText17();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}
		}

		private sealed class JpegState
		{
			public JpegJob Owner;

			public long LowAmount;

			public long HighAmount;

			/// <summary>
			/// Computes (vy(0) minus Low/High) times vy(1) in float. For example, Low 750 and High
			/// 1000 give a ratio of 0.75 before the constants apply. It then appends a suffix and
			/// switches the cell to the optimized style.
			/// </summary>
			public void WritePercentCell()
			{
				this.Owner.Form.dataGrid[this.Owner.Form.resultColumnIndex, this.Owner.RowIndex].Value = ((ConstantProvider.vy(0) - (float)this.LowAmount / (float)this.HighAmount) * ConstantProvider.vy(1)).ToString(ResourceLoader.GetCachedValue(31524)) + ResourceLoader.GetCachedValue(31535);
				this.Owner.Form.dataGrid[this.Owner.Form.resultColumnIndex, this.Owner.RowIndex].Style = this.Owner.Form.optimizedCellStyle;
			}

			/// <summary>
			/// The column layout is the same as in PngState.WriteSizeCells; the totals rely
			/// on it.
			/// </summary>
			public void WriteSizeCells()
			{
				this.Owner.Form.dataGrid[this.Owner.Form.originalSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.optimizedSizeColumnIndex, this.Owner.RowIndex].Value = this.LowAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.savedSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount - this.LowAmount;
			}
		}

		/// <summary>
		/// Smaller set of result-cell writers for one row, with no step or skipped messages.
		/// </summary>
		private sealed class GifJob
		{
			public int RowIndex;

			public AntelopeForm Form;

			public void WriteCancelledCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText18();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.doneCellStyle;
			}

			public void WriteErrorCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText21();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}

			public void WriteOptimizingCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText19();
			}

			public void WriteWarningCell()
			{
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Value = Message.MessageText17();
				this.Form.dataGrid[this.Form.resultColumnIndex, this.RowIndex].Style = this.Form.errorCellStyle;
			}
		}

		private sealed class GifState
		{
			public GifJob Owner;

			public long LowAmount;

			public long HighAmount;

			/// <summary>
			/// The column layout is the same as in PngState.WriteSizeCells; the totals rely
			/// on it.
			/// </summary>
			public void WriteSizeCells()
			{
				this.Owner.Form.dataGrid[this.Owner.Form.originalSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.optimizedSizeColumnIndex, this.Owner.RowIndex].Value = this.LowAmount;
				this.Owner.Form.dataGrid[this.Owner.Form.savedSizeColumnIndex, this.Owner.RowIndex].Value = this.HighAmount - this.LowAmount;
			}
		}

		/// <summary>
		/// Captures the text so the assignment to statusCountLabel can run later as an Action.
		/// </summary>
		private sealed class StatusTextSetter
		{
			public AntelopeForm Form;

			public string Text;

			public void ApplyStatusText()
			{
				this.Form.statusCountLabel.Text = this.Text;
			}
		}

		/// <summary>
		/// Same pattern as StatusTextSetter, but it writes countLabel.
		/// </summary>
		private sealed class HeaderTextSetter
		{
			public AntelopeForm Form;

			public string Text;

			public void ApplyHeaderText()
			{
				this.Form.countLabel.Text = this.Text;
			}
		}

		/// <summary>
		/// Splits loading into row collection, which does not touch the grid, and one later call
		/// that fills and sorts the grid.
		/// </summary>
		private sealed class RowLoader
		{
			internal sealed class GridPopulator
			{
				public RowLoader Loader;

				public List<object[]> Rows;

				/// <summary>
				/// Layout is suspended so the bulk add does not relayout the grid once per row.
				/// Rows are then sorted ascending on the fileNameColumnIndex column.
				/// </summary>
				public void PopulateAndSortGrid()
				{
					// Rows go into itemsTable; the count check below reads dataGrid.Rows after the
					// sort.
					this.Loader.Form.dataGrid.SuspendLayout();
					foreach (object[] current in this.Rows)
					{
						this.Loader.Form.itemsTable.Rows.Add(current);
					}
					this.Loader.Form.dataGrid.Sort(this.Loader.Form.dataGrid.Columns[this.Loader.Form.fileNameColumnIndex], ListSortDirection.Ascending);
					this.Loader.Form.dataGrid.ResumeLayout();
					// The buttons are enabled only when rows exist. Otherwise the empty-list panel is
					// shown with the empty-list text.
					if (this.Loader.Form.dataGrid.Rows.Count > 0)
					{
						this.Loader.Form.optimizeButton.EnabledButton = true;
						this.Loader.Form.clearButton.EnabledButton = true;
						// Header shows the grid's row count, a separator and a message.
						this.Loader.Form.ShowHeaderText(string.Concat(this.Loader.Form.dataGrid.RowCount, ResourceLoader.GetCachedValue(25951), Message.MessageText14()));
					}
					else
					{
						this.Loader.Form.emptyListPanel.Visible = true;
						this.Loader.Form.ShowHeaderText(this.Loader.Form.emptyListText);
					}
					// Stops the loading animation that StartLoading began, in both branches.
					this.Loader.Form.pieGraph.LoadingAnimationAbort();
				}
			}

			public AntelopeForm Form;

			public string[] Paths;

			/// <summary>
			/// Order matters: StartLoading is invoked first, every path is then passed to
			/// CollectRows, and PopulateAndSortGrid comes last. An empty Paths array leads to the
			/// empty-list panel.
			/// </summary>
			public void LoadRows()
			{
				GridPopulator populator = new GridPopulator();
				populator.Loader = this;
				VXNAsync.Invoker(this.Form, new Action(this.StartLoading));
				populator.Rows = new List<object[]>();
				for (int i = 0; i < this.Paths.Length; i++)
				{
					// CollectRows appends to the shared list through ref. The grid itself is only
					// touched later, in one invoked call.
					this.Form.CollectRows(this.Paths[i], ref populator.Rows);
				}
				VXNAsync.Invoker(this.Form, new Action(populator.PopulateAndSortGrid));
			}

			/// <summary>
			/// Shows the status header, starts the pie's loading animation and paints it in the
			/// accent color.
			/// </summary>
			private void StartLoading()
			{
				this.Form.ShowHeaderText(this.Form.statusText);
				this.Form.pieGraph.LoadingAnimationStart();
				this.Form.pieGraph.AlertColor = this.Form.accentColor;
				this.Form.pieGraph.PieForeColor = this.Form.accentColor;
			}
		}

		/// <summary>
		/// Shared by the runner and its mover; OnComplete may be null and is then skipped.
		/// </summary>
		private sealed class AnimationCallbacks
		{
			public AntelopeForm Form;

			public Action OnComplete;
		}

		private sealed class EasingAnimationRunner
		{
			internal sealed class PanelLocationMover
			{
				public EasingAnimationRunner Owner;

				public AnimationCallbacks Callbacks;

				/// <summary>
				/// The panel's X position is minus Offset, so the panel slides left as Offset
				/// grows.
				/// </summary>
				public int Offset;

				public void MovePanel()
				{
					this.Callbacks.Form.previewPanel.Location = new Point(-this.Offset, 0);
				}
			}

			public AnimationCallbacks Callbacks;

			public int Target;

			/// <summary>
			/// Each pass moves the panel, sleeps 1 ms, then takes the next Offset from
			/// EasingOutController(current, Target, 4). The loop stops once Offset reaches Target,
			/// and a Target of zero or less skips it. The single move delegate is reused and reads
			/// Offset when it runs.
			/// </summary>
			public void RunEasingAnimation()
			{
				PanelLocationMover mover = new PanelLocationMover();
				mover.Owner = this;
				mover.Callbacks = this.Callbacks;
				mover.Offset = 0;
				Action move = null;
				while (mover.Offset < this.Target)
				{
					if (move == null)
					{
						move = new Action(mover.MovePanel);
					}
					VXNAsync.Invoker(this.Callbacks.Form, move);
					Thread.Sleep(1);
					mover.Offset = VXNEasingController.EasingOutController(mover.Offset, this.Target, 4);
				}
				// The panel is hidden once the loop ends. OnComplete is then called directly on
				// the runner's own thread, not through Invoker.
				VXNAsync.Invoker(this.Callbacks.Form, new Action(this.HidePanel));
				if (this.Callbacks.OnComplete != null)
				{
					this.Callbacks.OnComplete();
				}
			}

			private void HidePanel()
			{
				this.Callbacks.Form.previewPanel.Visible = false;
			}
		}

		private sealed partial class AnimationRequest
		{
			public AnimationCallbacks Callbacks;

			public int StartX;
		}

		private sealed partial class CellStyleContext
		{
			/// <summary>
			/// Supplies the result column index and default style that RowCellStyler reads.
			/// </summary>
			public AntelopeForm Form;
		}

		/// <summary>
		/// Builds a thumbnail for a data row that was just added, using that row's file path.
		/// </summary>
		private sealed class RowChangeHandler
		{
			public DataRowChangeEventArgs Args;

			public AntelopeForm Form;

			public Image Thumbnail;

			/// <summary>
			/// Runs off the UI thread: makes a thumbnail of the added row's image, fitting the row
			/// height, and hands it to the form's thread. A file that can't be read keeps the
			/// placeholder.
			/// </summary>
			public void Run()
			{
				try
				{
					// The Bitmap copy is made inside both using blocks, so the thumbnail outlives
					// the stream and the source image that are disposed here.
					using (MemoryStream stream = new MemoryStream(File.ReadAllBytes((string)this.Args.Row[this.Form.filePathColumnIndex])))
					using (Image image = Image.FromStream(stream))
					{
						// The scale fits the larger side to the row height. Example: height 40 and
						// a 200x100 image give min(0.2, 0.4) = 0.2, so 40x20. Math.Max keeps each
						// side at least 1 pixel, so 4000x10 becomes 40x1.
						float scale = Math.Min((float)this.Form.dataGrid.RowTemplate.Height / image.Width, (float)this.Form.dataGrid.RowTemplate.Height / image.Height);
						this.Thumbnail = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
					}
				}
				catch (Exception)
				{
					// On any read or decode error, ApplyThumbnail is never invoked and the
					// thumbnail cell stays unchanged.
					return;
				}
				VXNAsync.Invoker(this.Form, new Action(this.ApplyThumbnail));
			}

			/// <summary>
			/// Writes the thumbnail into the data row rather than into a grid cell.
			/// </summary>
			private void ApplyThumbnail()
			{
				this.Args.Row[this.Form.thumbnailColumnIndex] = this.Thumbnail;
			}
		}

		/// <summary>
		/// Captures a progress state so the taskbar call can run later as an Action.
		/// </summary>
		private sealed class TaskbarStateUpdate
		{
			public TaskbarProgressBarState Style;

			public AntelopeForm Form;

			public void Apply()
			{
				this.Form.taskbarManager.SetProgressState(this.Style);
			}
		}

		/// <summary>
		/// Captures Current and Maximum for a later SetProgressValue call on the taskbar manager.
		/// </summary>
		private sealed class ProgressUpdate
		{
			public int Current;

			public int Maximum;

			public AntelopeForm Form;

			public void Apply()
			{
				this.Form.taskbarManager.SetProgressValue(this.Current, this.Maximum);
			}
		}
	}
}
