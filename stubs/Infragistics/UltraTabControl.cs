// Stand-in for the commercial Infragistics tab control, which no package registry serves. It only
// lets JobEditControl's designer code create the control, initialize it and give it a shared
// controls page; it draws no tabs.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabControl : Control, ISupportInitialize
    {
        public UltraTabSharedControlsPage SharedControlsPage { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraTabSharedControlsPage : Panel
    {
    }
}
