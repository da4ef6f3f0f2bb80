using System.Windows.Forms;


using RightManage;
using DataQuery;
using Frame;
using Frame.Sys;
using Frame.Class;
using Parameters;


namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {

    }
}
