/*
 * A dialog that shows report templates from a supplied collection as clickable thumbnails,
 * filtered by tag checkboxes, and saves the chosen template's content to a local file. On load,
 * the report array is copied into a cached list. One checkbox is built per distinct tag, and the
 * matching thumbnails are shown. Clicking a thumbnail records that report as the selection. OK
 * asks for confirmation, then deletes and rewrites a target file whose path depends on _type.
 * Callers must assign _osReports, and normally _type, before the form loads.
 */
using Frame.Service1.Web1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace Common
{
	public class FrmD_选择网络报表样式 : Frame.FrmBaseDialog
	{
		/// <summary>
		/// If this is still null at load time, both panels stay empty and OK can only report that
		/// nothing is selected.
		/// </summary>
		public os_Reports _osReports;
		/// <summary>
		/// Selects the target path in do_下载报表到本地; a value matching none of its cases leaves the
		/// path as the bare ReportPath.
		/// </summary>
		public enum_FunType _type;
		private List<o_Reports> _list_缓存数据;
		/// <summary>
		/// Stays null until a thumbnail is clicked, and keeps its report even after a later tag
		/// filter hides that thumbnail.
		/// </summary>
		private o_Reports _now_Selected;
		/// <summary>
		/// Used only for the 销售报表 type, and matches the 客商标签 case in return_物理报表文件名.
		/// </summary>
		private static string _fileName_网络下载报表 = "\\报表样式\\标签\\客商标签";
		/// <summary>
		/// A 1x1 button recreated on every refresh_Data and used as the focus target after rebuilds
		/// and clicks.
		/// </summary>
		private Button btn_焦点;
		private System.ComponentModel.IContainer components;
		private ImageList images;
		private FlowLayoutPanel panel_标签;
		private FlowLayoutPanel panel_图片容器;
		public FrmD_选择网络报表样式()
		{
			InitializeComponent();
		}
		private void FrmD_选择网络报表样式_Load(object sender, EventArgs e)
		{
			if (this._osReports == null)
			{
				return;
			}
			this._list_缓存数据 = new List<o_Reports>();
			o_Reports[] arr_报表 = this._osReports.objs;
			for (int i = 0; i < arr_报表.Length; i++)
			{
				o_Reports item = arr_报表[i];
				this._list_缓存数据.Add(item);
			}
			this.refresh_标签列表();
			// An empty filter shows every report: splitting "" yields one empty string, and
			// Contains("") is true for any tag text.
			this.refresh_Data(this._list_缓存数据, "");
			this.lb_Caption.Focus();
		}
		/// <summary>
		/// Collects distinct tags in first-seen order across all reports, skipping blank tag text;
		/// for example "A,B" and "B,C" give A, B, C. Parts are not trimmed, so "A, B" yields "A"
		/// and " B".
		/// </summary>
		private List<string> get_标签列表(List<o_Reports> list)
		{
			List<string> list_标签 = new List<string>();
			foreach (o_Reports current in list)
			{
				if (!(current.标签.Trim() == ""))
				{
					string[] arr_标签 = current.标签.Split(new char[]
					{
						','
					});
					for (int i = 0; i < arr_标签.Length; i++)
					{
						string item = arr_标签[i];
						if (!list_标签.Contains(item))
						{
							list_标签.Add(item);
						}
					}
				}
			}
			return list_标签;
		}
		private void refresh_标签列表()
		{
			List<string> list = this.get_标签列表(this._list_缓存数据);
			this.panel_标签.Controls.Clear();
			Label label = new Label();
			label.Text = "";
			label.Width = 20;
			label.AutoSize = true;
			this.panel_标签.Controls.Add(label);
			using (List<string>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					CheckBox checkBox = new CheckBox();
					checkBox.AutoSize = true;
					checkBox.CheckedChanged += new EventHandler(this.标签_CheckedChanged);
					this.panel_标签.Controls.Add(checkBox);
					checkBox.Text = current;
				}
			}
			this.panel_标签.Refresh();
		}
		/// <summary>
		/// Joins the text of every checked box in panel order; checking A and C builds ",A,C",
		/// which is trimmed to "A,C". Unchecking all boxes gives "", which shows every report
		/// again.
		/// </summary>
		private void 标签_CheckedChanged(object sender, EventArgs e)
		{
			string str_标签 = "";
			IEnumerator enumerator = this.panel_标签.Controls.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Control control = (Control)enumerator.Current;
					CheckBox checkBox = control as CheckBox;
					if (checkBox != null && checkBox.Checked)
					{
						str_标签 = str_标签 + "," + checkBox.Text;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			str_标签 = str_标签.Trim(new char[]
			{
				','
			});
			this.refresh_Data(this._list_缓存数据, str_标签);
		}
		/// <summary>
		/// A report is shown when its tag text contains any selected tag as a substring, so the
		/// filter "A" also matches the tag "AB". The panel is hidden while its controls are
		/// replaced.
		/// </summary>
		private void refresh_Data(List<o_Reports> list, string tags)
		{
			this.panel_图片容器.Visible = false;
			this.panel_图片容器.Controls.Clear();
			foreach (o_Reports current in list)
			{
				bool is_显示 = false;
				string[] arr_选中标签 = tags.Split(new char[]
				{
					','
				});
				for (int i = 0; i < arr_选中标签.Length; i++)
				{
					string tag = arr_选中标签[i];
					if (current.标签.Contains(tag))
					{
						is_显示 = true;
						break;
					}
				}
				if (is_显示)
				{
					MyImage myImage = new MyImage();
					myImage.image = this.byteToImage(current.图片内容);
					myImage.isSelect = false;
					myImage._reportName = current.报表名称;
					myImage.Tag = current;
					myImage.ClickEvent += new MyImage.ClickEventHander(this.图片_ClickEvent);
					this.panel_图片容器.Controls.Add(myImage);
					// Each thumbnail is sized to its image plus 3 pixels per side; a report
					// without image bytes keeps the control's default size.
					if (myImage.image != null)
					{
						myImage.Width = myImage.image.Width + 3;
						myImage.Height = myImage.image.Height + 3;
					}
				}
			}
			// The focus button is appended after the thumbnails on every rebuild, replacing the
			// one cleared above.
			this.btn_焦点 = new Button();
			this.btn_焦点.Size = new Size(1, 1);
			this.panel_图片容器.Controls.Add(this.btn_焦点);
			this.btn_焦点.Focus();
			this.panel_图片容器.Visible = true;
		}
		/// <summary>
		/// Clears isSelect on every thumbnail before marking the clicked one, so at most one is
		/// selected. The report is read back from the Tag set in refresh_Data.
		/// </summary>
		private void 图片_ClickEvent(MyImage myImage)
		{
			IEnumerator enumerator = this.panel_图片容器.Controls.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					Control control = (Control)enumerator.Current;
					MyImage otherImage = control as MyImage;
					if (otherImage != null)
					{
						otherImage.isSelect = false;
					}
				}
			}
			finally
			{
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			myImage.isSelect = true;
			this._now_Selected = (o_Reports)myImage.Tag;
			if (this.btn_焦点 != null)
			{
				this.btn_焦点.Focus();
			}
		}
		/// <summary>
		/// Null bytes give a null image. The stream is not disposed, because GDI+ needs it open for
		/// as long as the image is used.
		/// </summary>
		private Image byteToImage(byte[] myByte)
		{
			if (myByte == null)
			{
				return null;
			}
			MemoryStream stream = new MemoryStream(myByte);
			return Image.FromStream(stream);
		}
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			if (this._now_Selected == null)
			{
				MessageBox.Show("请选择报表1");
				// btn_Ok has DialogResult None in InitializeComponent, so only the assignment at
				// the end of this method closes the dialog.
				base.DialogResult = DialogResult.None;
				return;
			}
			if (MessageBox.Show("重复下载将会覆盖本地已修改过的报表。\r\n请确认操作?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
			{
				base.DialogResult = DialogResult.None;
				return;
			}
			// The download shows its own error message and returns, so the dialog still closes
			// with OK even when the write fails.
			this.do_下载报表到本地(this._now_Selected);
			base.DialogResult = DialogResult.OK;
		}
		public void do_下载报表到本地(o_Reports oReports)
		{
			if (oReports == null)
			{
				return;
			}
			// The path is ReportPath plus a suffix chosen by _type. These suffixes mirror
			// return_物理报表文件名, except that 销售报表 always uses the fixed 客商标签 path.
			string str_文件 = Frame.global_Set.ReportPath;
			if (this._type == enum_FunType.标签样式)
			{
				str_文件 += "\\标签样式模板";
			}
			else
			{
				if (this._type == enum_FunType.打印存货清单)
				{
					str_文件 += "\\打印清单\\存货清单";
				}
				else
				{
					if (this._type == enum_FunType.打印客户清单)
					{
						str_文件 += "\\打印清单\\客户清单";
					}
					else
					{
						if (this._type == enum_FunType.打印供应商清单)
						{
							str_文件 += "\\打印清单\\供应商清单";
						}
						else
						{
							if (this._type == enum_FunType.清单报表)
							{
								str_文件 += "\\报表样式\\清单";
							}
							else
							{
								if (this._type == enum_FunType.销售报表)
								{
									str_文件 += FrmD_选择网络报表样式._fileName_网络下载报表;
								}
							}
						}
					}
				}
			}
			// str_步骤 names the step in progress, so the catch reports which one failed.
			string str_步骤 = "";
			try
			{
				str_步骤 = "下载失败!";
				// File.Delete raises no error when the file is absent; once deleted, a failing
				// write leaves no file at this path.
				File.Delete(str_文件);
				str_步骤 = "文件写入失败!";
				File.WriteAllBytes(str_文件, oReports.报表内容);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Concat(new string[]
				{
					str_步骤,
					" 错误:",
					ex.Message
				}));
			}
		}
		/// <summary>
		/// For 销售报表, the format name picks a label file, and unknown names fall back to 供应商标签.
		/// Other types ignore the format, and an unlisted type returns "". Each result starts with
		/// a backslash, like the suffixes appended to ReportPath.
		/// </summary>
		public static string return_物理报表文件名(enum_FunType type, string str_销售报表格式)
		{
			string result = "";
			if (type == enum_FunType.销售报表)
			{
				switch (str_销售报表格式)
				{
				case "单据新版标签":
					result = "\\报表样式\\标签\\单据新版标签";
					break;
				case "科目标签":
					result = "\\报表样式\\标签\\科目标签";
					break;
				case "科目客商标签":
					result = "\\报表样式\\标签\\科目及客商标签";
					break;
				case "供应商标签":
					result = "\\报表样式\\标签\\供应商标签";
					break;
				case "客户标签":
					result = "\\报表样式\\标签\\客户标签";
					break;
				case "客商标签":
					result = "\\报表样式\\标签\\客商标签";
					break;
				default:
					result = "\\报表样式\\标签\\供应商标签";
					break;
				}
			}
			else
			{
				if (type == enum_FunType.标签样式)
				{
					result = "\\标签样式模板";
				}
				else
				{
					if (type == enum_FunType.打印存货清单)
					{
						result = "\\打印清单\\存货清单";
					}
					else
					{
						if (type == enum_FunType.打印客户清单)
						{
							result = "\\打印清单\\客户清单";
						}
						else
						{
							if (type == enum_FunType.打印供应商清单)
							{
								result = "\\打印清单\\供应商清单";
							}
							else
							{
								if (type == enum_FunType.清单报表)
								{
									result = "\\报表样式\\清单";
								}
							}
						}
					}
				}
			}
			return result;
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Lays out the tag strip above the scrolling thumbnail panel and wires the OK handler and
		/// Load event. AcceptButton is btn_Cancel, so pressing Enter cancels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.images = new ImageList(this.components);
			this.panel_标签 = new FlowLayoutPanel();
			this.panel_图片容器 = new FlowLayoutPanel();
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			this.btn_Cancel.Location = new Point(118, 3);
			this.btn_Ok.Location = new Point(12, 3);
			this.btn_Ok.DialogResult = DialogResult.None;
			this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
			this.panel_Bottom.Location = new Point(0, 484);
			this.panel_Bottom.Size = new Size(884, 38);
			this.panel_BottomBtn.Location = new Point(654, 0);
			this.panel_BottomBtn.Size = new Size(230, 38);
			this.panel_Top.Size = new Size(884, 40);
			this.panel_Top.Style.Alignment = StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = Color.White;
			this.panel_Top.Style.BackColor2.Color = Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			this.panel_Close.Location = new Point(794, 0);
			this.lb_Caption.Size = new Size(884, 40);
			this.lb_Caption.Text = "";
			this.panel_Main.Controls.Add(this.panel_图片容器);
			this.panel_Main.Controls.Add(this.panel_标签);
			this.panel_Main.Size = new Size(884, 522);
			this.panel_Main.Style.Alignment = StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
			this.images.ColorDepth = ColorDepth.Depth8Bit;
			this.images.ImageSize = new Size(256, 256);
			this.images.TransparentColor = Color.Transparent;
			this.panel_标签.AutoScroll = true;
			this.panel_标签.Dock = DockStyle.Top;
			this.panel_标签.Location = new Point(0, 0);
			this.panel_标签.Name = "panel_标签";
			this.panel_标签.Size = new Size(884, 25);
			this.panel_标签.TabIndex = 9;
			this.panel_图片容器.AutoScroll = true;
			this.panel_图片容器.Dock = DockStyle.Fill;
			this.panel_图片容器.Location = new Point(0, 25);
			this.panel_图片容器.Name = "panel_图片容器";
			this.panel_图片容器.Size = new Size(884, 459);
			this.panel_图片容器.TabIndex = 11;
			this.AcceptButton = this.btn_Cancel;
			this.ClientSize = new Size(884, 562);
			this.Font = new Font("宋体", 10.5f);
			this.FormBorderStyle = FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.Name = "";
			this.Text = "";
			this.Load += new EventHandler(this.FrmD_选择网络报表样式_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
