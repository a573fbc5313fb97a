/*
 * Defines small request types nested in the form. ConversionRequest carries the inputs for one
 * conversion. AnimationRequest.Animate slides the preview panel by handing repeated location
 * updates to the form through VXNAsync.Invoker, sleeping between steps, then restores the panel's
 * anchor and fires the optional completion callback. ImagePreview shows one file in the image
 * viewer and updates the status and hint labels.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using VXNFramework.Graphic;
using VXNFramework.Async;
using VXNFramework.Animation;
using VXNFramework.Logging;

using ComponentFactory.Krypton.Toolkit;
using gTrackBar;
using System.Security.Permissions;

using AntelopeCore;

namespace Antelope
{
    public partial class AntelopeForm : KryptonForm
    {
        /// <summary>
        /// Value type grouping one conversion input: source path, row index, directory flag and
        /// destination.
        /// </summary>
        private struct ConversionRequest
        {
            public string FilePath;
            public int RowIndex;
            public bool IsDirectory;
            public string Destination;
        };

        private sealed partial class AnimationRequest
        {
            internal void Animate()
            {
                // The panel's x is computed as Progress minus StartX, so once Progress reaches end
                // the panel sits exactly at the provider constant added here, since (StartX + c) -
                // StartX = c.
                int end = this.StartX + ConstantProvider.si(0);
                SlideFrame frame = new SlideFrame();
                frame.Owner = this;
                frame.Callbacks = this.Callbacks;
                frame.Progress = ConstantProvider.si(1);
                // The delegate is built once, on the first pass, and reused for every step.
                Action step = null;
                // The loop exits only once the eased value reaches end, so an easing step that
                // approaches end without reaching it would keep it running.
                while (frame.Progress < end)
                {
                    if (step == null)
                    {
                        step = new Action(frame.UpdateLocation);
                    }
                    VXNAsync.Invoker(this.Callbacks.Form, step);
                    Thread.Sleep(ConstantProvider.si(0));
                    // Progress is eased toward end after each step.
                    frame.Progress = VXNEasingController.EasingOutController(frame.Progress, end, ConstantProvider.si(6));
                }
                // Restores anchoring on all four edges through the form's invoker, so the panel
                // follows form resizes again.
                VXNAsync.Invoker(this.Callbacks.Form, new Action(this.ResetAnchor));
                // OnComplete is optional and is called directly on the animating thread, not
                // through the invoker.
                if (this.Callbacks.OnComplete != null)
                {
                    // コールバック
                    this.Callbacks.OnComplete();
                }
            }

            private void ResetAnchor()
            {
                this.Callbacks.Form.previewPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            }

            /// <summary>
            /// State shared between the animation loop and the per-step location update.
            /// </summary>
            internal sealed class SlideFrame
            {
                public AnimationRequest Owner;
                public AnimationCallbacks Callbacks;
                public int Progress;

                public void UpdateLocation()
                {
                    this.Callbacks.Form.previewPanel.Location = new Point(-this.Owner.StartX + this.Progress, ConstantProvider.si(1));
                }
            }
        }

        private sealed class ImagePreview
        {
            public string FilePath;
            public AntelopeForm Owner;

            /// <summary>
            /// Hands LoadPreview to the owner form through VXNAsync.Invoker.
            /// </summary>
            internal void LoadPreviewOnUi()
            {
                VXNAsync.Invoker(this.Owner, new Action(this.LoadPreview));
            }

            internal void LoadPreview()
            {
                this.Owner.imageViewer.Image = null;
                this.Owner.imageViewer.ImageLocation = this.FilePath;
                // The size is read from the file itself, not taken from the viewer.
                Size imageSize = VXNImageLoader.GetImageSizeReadFromFile(this.FilePath);
                // Width and height fill format arguments 0 and 1 of the cached resource string.
                this.Owner.statusCountLabel.Text = string.Format(ResourceLoader.GetCachedValue(25956), imageSize.Width, imageSize.Height);
                this.Owner.hintLabel.Text = Path.GetFileName(this.FilePath);
            }
        }
    }
}
