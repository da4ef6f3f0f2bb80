/*
 * Declares a parameterless, void-returning delegate type nested inside this partial dialog class.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : Frame.FrmBaseDialog
{
    public delegate void BoiledEventHandler();

} }
