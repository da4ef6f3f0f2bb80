/*
 * Builds this query form, derived from FrmBaseFrame, by running InitializeComponent in its
 * constructor.
 */
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Query
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }
    }
}
