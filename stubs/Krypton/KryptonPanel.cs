// Stand-in for the Krypton Toolkit's KryptonPanel: a Panel whose StateCommon.Color1 becomes its
// BackColor. Between BeginInit and EndInit the colour waits and is applied at EndInit.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel, ISupportInitialize
    {
        private bool initializing;

        public KryptonPanel()
        {
            StateCommon = new PaletteBack(ApplyBack);
        }

        public PaletteBack StateCommon { get; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            ApplyBack();
        }

        private void ApplyBack()
        {
            if (!initializing && !StateCommon.Color1.IsEmpty)
            {
                BackColor = StateCommon.Color1;
            }
        }
    }
}
