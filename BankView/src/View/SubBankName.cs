/*
 * Runs a dialog that searches sub-bank records by number and/or name, shows the matches one page
 * at a time in a grid, and hands the chosen id back to the parent form. On Load it wires the
 * grid's paging callbacks, builds the grid columns from an ini file, applies the shared layout
 * rectangles and takes the sub-bank dictionary from MemoryDataHandle user data. A query saves the
 * search text, resets to page 1 and calls QueryBankName, which filters dictBanks, fills a DataSet
 * from the column template and cuts out one page with SplitDataSet. Each paging handler adjusts
 * PageIndex and reruns that same query, and OK returns the checked row's SubBankID.
 */
using BankService.Enum;
using BankView.Hanlde;
using BankView.Model;
using BankView.Util;
using ZenvovelDIYForm;
using SYSCommon.Library;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using UtilCommon;

namespace BankView.View
{
	public class SubBankName : MyForm
	{
		/// <summary>
		/// Set by the first delayTimer tick from SynchronizationContext.Current on the UI thread.
		/// </summary>
		private SynchronizationContext synchronizationContext = null;

		private SubForm.RegestForm parentForm;

		/// <summary>
		/// Maps a control's Name to the Name of the control that Tab should focus next;
		/// ProcessCmdKey reads it.
		/// </summary>
		private Dictionary<string, string> tabMap = new Dictionary<string, string>();

		private string subNo;

		private string subName;

		/// <summary>
		/// Column template returned by the ini-driven grid setup in SetStyle. GetDataSet clones its
		/// schema on every query, so SetStyle must run before any query.
		/// </summary>
		private DataTable dataTable = new DataTable();

		/// <summary>
		/// Keyed by sub-bank id. Load replaces it with the shared user data, and LoadData adds
		/// entries into whatever dictionary is current.
		/// </summary>
		private Dictionary<string, SubBankVO> dictBanks = new Dictionary<string, SubBankVO>();

		private IContainer components;

		private Panel pnlContent;

		private System.Windows.Forms.Timer delayTimer;

		private OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage dgvSubBankName;

		private Label lblSubNo;

		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtSubName;

		private Label lblSubName;

		private OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox txtSubNo;

		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnReset;

		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnQuery;

		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnCancel;

		private OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton btnOK;

		/// <summary>
		/// parentForm receives the selected id through SetText when OK is pressed.
		/// </summary>
		public SubBankName(SubForm.RegestForm parentForm)
		{
			InitializeComponent();
			this.parentForm = parentForm;
			Font = SysFont.GetFont(SYSCommon.Enum.EFontSize.FontSize16, base.CreateGraphics());
			// If the scaled size-16 font comes out at 12 or smaller, a fixed 12-pixel font is used
			// instead.
			if (Font.Size <= 12.0)
			{
				Font = new Font("宋体", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
			}
		}

		private void SetStyle()
		{
			string iniPath = AppDomain.CurrentDomain.BaseDirectory + "BANKModule\\Config\\BANKItems\\BankSubBank.ini";
			// The "SubBankInfo" section of the ini defines the grid columns, including the
			// radio-button column that btnOK_Click reads from cell 0.
			dataTable = DataGridViewCommon.InitDgvColumnByIniWithRadioButton(dgvSubBankName, MemoryDataHandle.ResourceContents, iniPath, "SubBankInfo");
			DataGridViewCommon.SetDgvStyleEx(dgvSubBankName);
			BackColor = SysColors.ShowDialogTopColor;
			base.TitleFontColor = SysColors.FormTopForColor;
			pnlContent.BackColor = SysColors.ShowDialogContentColor;
			ControlStyle.SetLabel(lblSubNo);
			ControlStyle.SetLabel(lblSubName);
			ControlStyle.SetMyTextBox(txtSubName);
			ControlStyle.SetMyTextBox(txtSubNo);
			ControlStyle.SetResetButton(btnReset);
			ControlStyle.SetSelectedButton(btnQuery);
			ControlStyle.SetResetButton(btnCancel);
			ControlStyle.SetSelectedButton(btnOK);
		}

		private void SetControls()
		{
			// The form is resized only when the layout config has an entry for this form. The
			// bottom-docked content panel is then shortened by the scaled 28-pixel strip left
			// above it.
			if (MemoryDataHandle.ControlsRectangle["SubBankName"].ContainsKey("SubBankName"))
			{
				int width = MemoryDataHandle.ControlsRectangle["SubBankName"]["SubBankName"].Width;
				int height = MemoryDataHandle.ControlsRectangle["SubBankName"]["SubBankName"].Height;
				base.Width = width;
				base.Height = height;
				pnlContent.Height = base.Height - ControlLayout.ResizelHeight(28);
			}
			SetControlLayout(lblSubNo);
			SetControlLayout(txtSubNo);
			SetControlLayout(lblSubName);
			SetControlLayout(txtSubName);
			SetControlLayout(btnQuery);
			SetControlLayout(btnReset);
			SetControlLayout(btnOK);
			SetControlLayout(btnCancel);
			SetControlLayout(dgvSubBankName);
			UILayout.ResizeTextBox(txtSubNo);
			UILayout.ResizeTextBox(txtSubName);
			// Each pair is vertically centred against each other after sizing, so the labels, text
			// boxes and buttons line up on one row.
			UILayout.CenterAlign(lblSubNo, txtSubNo);
			UILayout.CenterAlign(lblSubName, txtSubName);
			UILayout.CenterAlign(txtSubName, btnQuery);
			UILayout.CenterAlign(btnQuery, btnReset);
		}

		private void ReLoad()
		{
			// Rereads the layout XML and replaces the shared rectangle map that SetControls and
			// SetControlLayout read.
			MemoryDataHandle.ControlsRectangle = ControlsConfig.GetControlInfo(AppDomain.CurrentDomain.BaseDirectory + "BANKModule\\Config\\BankControlConfig.xml");
		}

		private void SetControlLayout(Control control)
		{
			UILayout.SetControlLocationAndSize("SubBankName", control);
		}

		private void SubBankName_Load(object sender, EventArgs e)
		{
			// The order matters: paging callbacks are wired and the column template is built
			// before any query can run. The "as" cast leaves dictBanks null if the user data is
			// not this dictionary type.
			delayTimer.Enabled = true;
			LoadInoutFlowDelegate();
			SetStyle();
			SetControls();
			dictBanks = (MemoryDataHandle.GetUserDataInfo(EUserDataName.SubBankInfo) as Dictionary<string, SubBankVO>);
		}

		private void delayTimer_Tick(object sender, EventArgs e)
		{
			// The timer turns itself off first, so the context is captured only once.
			delayTimer.Enabled = false;
			synchronizationContext = SynchronizationContext.Current;
		}

		private void InitTabMap()
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Control activeControl = base.ActiveControl;
			// Tab on a mapped control looks up its target by name in all child controls. The key
			// is consumed only if focus actually moved; otherwise normal Tab handling runs.
			if (keyData == Keys.Tab && activeControl != null && tabMap.ContainsKey(activeControl.Name))
			{
				Control[] array = Controls.Find(tabMap[activeControl.Name], searchAllChildren: true);
				if (array.Length != 0)
				{
					ActivieParentContainerIfNeeded(array[0]);
					array[0].Focus();
					if (array[0].Focused)
					{
						return true;
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		private void ActivieParentContainerIfNeeded(Control child)
		{
			// A visible control needs nothing. A hidden one is made reachable by walking up to the
			// nearest TabPage and selecting that page in its TabControl.
			if (child.Visible)
			{
				return;
			}
			Control control = child.Parent;
			while (control != null && !(control is TabPage))
			{
				control = control.Parent;
			}
			if (control is TabPage)
			{
				(control.Parent as TabControl).SelectedTab = (control as TabPage);
			}
		}

		private void LoadData(string path)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.Load(path);
			XmlElement documentElement = xmlDocument.DocumentElement;
			// Every child of the root element becomes one SubBankVO: the id comes from the
			// "bankid" attribute and the name from the inner text. A duplicate id makes Add throw,
			// and a child that is not an element fails the foreach cast.
			foreach (XmlElement item in documentElement)
			{
				string innerText = item.InnerText;
				string value = item.Attributes["bankid"].Value;
				SubBankVO subBankVO = new SubBankVO();
				subBankVO.SubBankId = value;
				subBankVO.SubBankName = innerText;
				dictBanks.Add(value, subBankVO);
			}
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			// When both boxes are empty the dialog warns and runs no query.
			if (string.IsNullOrEmpty(txtSubNo.Text) && string.IsNullOrEmpty(txtSubName.Text))
			{
				OwnDrawControl.Zenvovel.Control.MyMessageBox.MyMessageBox.Show("请输入查询条件！", MemoryDataHandle.ResourceContents["TIP"].ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand, MemoryDataHandle.AppIcon);
				return;
			}
			// 30 rows per page replaces the designer's 10 from the first query onward.
			dgvSubBankName.NumPerPage = 30;
			subNo = txtSubNo.Text;
			subName = txtSubName.Text;
			dgvSubBankName.PageIndex = 1L;
			QueryBankName();
		}

		private void QueryBankName()
		{
			// Paging buttons stay disabled while the list is rebuilt and are re-enabled at the
			// end.
			dgvSubBankName.DisableBtn();
			List<SubBankVO> list = new List<SubBankVO>();
			foreach (KeyValuePair<string, SubBankVO> dictBank in dictBanks)
			{
				// The branch is chosen from the live text boxes, but matching uses subNo/subName
				// saved at query time. Matches are ordinal substrings, so subNo "102" matches keys
				// "1021" and "3102". When both boxes are empty no branch adds anything.
				if (!string.IsNullOrEmpty(txtSubNo.Text) && string.IsNullOrEmpty(txtSubName.Text))
				{
					if (dictBank.Key.Contains(subNo))
					{
						list.Add(dictBank.Value);
					}
				}
				else if (string.IsNullOrEmpty(txtSubNo.Text) && !string.IsNullOrEmpty(txtSubName.Text))
				{
					if (dictBank.Value.SubBankName.Contains(subName))
					{
						list.Add(dictBank.Value);
					}
				}
				else if (!string.IsNullOrEmpty(txtSubNo.Text) && !string.IsNullOrEmpty(txtSubName.Text) && dictBank.Key.Contains(subNo) && dictBank.Value.SubBankName.Contains(subName))
				{
					list.Add(dictBank.Value);
				}
			}
			DataSet dataSet = GetDataSet(list);
			DataSet dataSet2 = SplitDataSet(dataSet, (int)dgvSubBankName.PageIndex, dgvSubBankName.NumPerPage);
			// TotalCount counts every match while the grid shows only one page. For example, 65
			// matches with page 3 at 30 per page shows rows 60 to 64.
			dgvSubBankName.TotalCount = dataSet.Tables[0].Rows.Count;
			dgvSubBankName.DataSource = dataSet2.Tables[0].DefaultView;
			dgvSubBankName.EnableBtn();
		}

		private DataSet GetDataSet(List<SubBankVO> bankList)
		{
			DataSet dataSet = new DataSet();
			// Clone copies only the column schema. Each field below is filled only if the ini
			// defined that column.
			DataTable dataTable = this.dataTable.Clone();
			try
			{
				for (int i = 0; i < bankList.Count; i++)
				{
					SubBankVO subBankVO = bankList[i];
					DataRow dataRow = dataTable.NewRow();
					if (dataTable.Columns.Contains("SubBankID"))
					{
						dataRow["SubBankID"] = subBankVO.SubBankId;
					}
					if (dataTable.Columns.Contains("SubBankName"))
					{
						dataRow["SubBankName"] = subBankVO.SubBankName;
					}
					dataTable.Rows.Add(dataRow);
				}
			}
			catch (Exception)
			{
				throw;
			}
			try
			{
				dataSet.Tables.Add(dataTable);
			}
			catch (Exception)
			{
				throw;
			}
			return dataSet;
		}

		/// <summary>
		/// PageIndex is 1-based. The slice covers rows numPerPage*(pageIndex-1) up to but not
		/// including numPerPage*pageIndex, stopping at the row count; page 2 at 30 per page copies
		/// rows 30 to 59. The input DataSet is disposed here.
		/// </summary>
		public DataSet SplitDataSet(DataSet ds, int pageIndex, int numPerPage)
		{
			DataSet dataSet = new DataSet();
			dataSet = ds.Clone();
			int num = numPerPage * (pageIndex - 1);
			int num2 = numPerPage * pageIndex;
			while (num < num2 && num < ds.Tables[0].Rows.Count)
			{
				dataSet.Tables[0].ImportRow(ds.Tables[0].Rows[num]);
				num++;
			}
			ds.Dispose();
			return dataSet;
		}

		/// <summary>
		/// Appends one handler to each of the grid's five paging delegates. Load calls this once,
		/// and each further call would add another copy of every handler.
		/// </summary>
		private void LoadInoutFlowDelegate()
		{
			OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage obj = dgvSubBankName;
			obj.FirstPage_Clicks = (OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.FirstPage_Click)Delegate.Combine(obj.FirstPage_Clicks, new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.FirstPage_Click(InoutFlowFirstPageClick));
			OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage obj2 = dgvSubBankName;
			obj2.LastPage_Clicks = (OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.LastPage_Click)Delegate.Combine(obj2.LastPage_Clicks, new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.LastPage_Click(InoutFlowLastPageClick));
			OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage obj3 = dgvSubBankName;
			obj3.NextPage_Clicks = (OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.NextPage_Click)Delegate.Combine(obj3.NextPage_Clicks, new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.NextPage_Click(InoutFlowNextPageClick));
			OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage obj4 = dgvSubBankName;
			obj4.EndPage_Clicks = (OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.EndPage_Click)Delegate.Combine(obj4.EndPage_Clicks, new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.EndPage_Click(InoutFlowEndPageClick));
			OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage obj5 = dgvSubBankName;
			obj5.Go_Clicks = (OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.Go_Click)Delegate.Combine(obj5.Go_Clicks, new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage.Go_Click(InoutFlowGoClick));
		}

		private void InoutFlowFirstPageClick(object sender, EventArgs e)
		{
			dgvSubBankName.PageIndex = 1L;
			QueryBankName();
		}

		private void InoutFlowLastPageClick(object sender, EventArgs e)
		{
			// Moves back one page, clamped to page 1, and requeries even when already on page 1.
			dgvSubBankName.PageIndex--;
			if (dgvSubBankName.PageIndex <= 0)
			{
				dgvSubBankName.PageIndex = 1L;
			}
			QueryBankName();
		}

		private void InoutFlowNextPageClick(object sender, EventArgs e)
		{
			dgvSubBankName.PageIndex++;
			// Going past PageCount is undone without a query.
			if (dgvSubBankName.PageIndex > dgvSubBankName.PageCount)
			{
				dgvSubBankName.PageIndex--;
			}
			else
			{
				QueryBankName();
			}
		}

		private void InoutFlowEndPageClick(object sender, EventArgs e)
		{
			// Jumps to the page count reported by the grid and requeries.
			dgvSubBankName.PageIndex = dgvSubBankName.PageCount;
			QueryBankName();
		}

		private void InoutFlowGoClick(object sender, EventArgs e)
		{
			// A parse result of -1 is ignored. An out-of-range page restores the previous index
			// without querying.
			if (ConvertType.StrToLong(dgvSubBankName.SearchPage) != -1)
			{
				long pageIndex = dgvSubBankName.PageIndex;
				dgvSubBankName.PageIndex = ConvertType.StrToLong(dgvSubBankName.SearchPage);
				if (dgvSubBankName.PageIndex > dgvSubBankName.PageCount || dgvSubBankName.PageIndex < 1)
				{
					dgvSubBankName.PageIndex = pageIndex;
				}
				else
				{
					QueryBankName();
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string relationNo = "";
			// The first row whose radio cell in column 0 is checked wins. If none is checked, an
			// empty string is still sent to the parent before the dialog closes.
			foreach (DataGridViewRow row in ((DataGridView)dgvSubBankName.dgvDefine).Rows)
			{
				if ((row.Cells[0] as SelfControls.DataGridViewRadioButtonCell).Checked)
				{
					relationNo = row.Cells["SubBankID"].Value.ToString();
					break;
				}
			}
			parentForm.SetText(relationNo);
			Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void btnReset_Click(object sender, EventArgs e)
		{
			// Clears the inputs and the grid only. The saved subNo/subName and dictBanks are left
			// as they were.
			txtSubName.Text = "";
			txtSubNo.Text = "";
			dgvSubBankName.DataSource = null;
			dgvSubBankName.HideDescription();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer positions and sizes set here are overridden by SetControls when the rectangle
		/// config covers each control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlContent = new System.Windows.Forms.Panel();
			this.btnCancel = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.btnOK = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.btnReset = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.btnQuery = new OwnDrawControl.Zenvovel.Control.MyButton.ZenvovelButton();
			this.txtSubName = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.lblSubName = new System.Windows.Forms.Label();
			this.txtSubNo = new OwnDrawControl.Zenvovel.Control.MyTextBox.MyTextBox();
			this.lblSubNo = new System.Windows.Forms.Label();
			this.dgvSubBankName = new OwnDrawControl.Zenvovel.Control.MyDataGridView.MyDataGridViewPage();
			this.delayTimer = new System.Windows.Forms.Timer(this.components);
			this.pnlContent.SuspendLayout();
			base.SuspendLayout();
			this.pnlContent.Controls.Add(this.btnCancel);
			this.pnlContent.Controls.Add(this.btnOK);
			this.pnlContent.Controls.Add(this.btnReset);
			this.pnlContent.Controls.Add(this.btnQuery);
			this.pnlContent.Controls.Add(this.txtSubName);
			this.pnlContent.Controls.Add(this.lblSubName);
			this.pnlContent.Controls.Add(this.txtSubNo);
			this.pnlContent.Controls.Add(this.lblSubNo);
			this.pnlContent.Controls.Add(this.dgvSubBankName);
			this.pnlContent.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlContent.Location = new System.Drawing.Point(1, 37);
			this.pnlContent.Name = "pnlContent";
			this.pnlContent.Size = new System.Drawing.Size(805, 509);
			this.pnlContent.TabIndex = 9;
			this.btnCancel.Angle = 0;
			this.btnCancel.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnCancel.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnCancel.BrushColorTop = System.Drawing.Color.Blue;
			this.btnCancel.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnCancel.FilletRadius = 2;
			this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.IsSpecialBackColor = false;
			this.btnCancel.Location = new System.Drawing.Point(646, 472);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(60, 21);
			this.btnCancel.Style = OwnDrawControl.ControlStyleEnum.Reset;
			this.btnCancel.TabIndex = 68;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(btnCancel_Click);
			this.btnOK.Angle = 0;
			this.btnOK.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnOK.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnOK.BrushColorTop = System.Drawing.Color.Blue;
			this.btnOK.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnOK.FilletRadius = 2;
			this.btnOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
			this.btnOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.ForeColor = System.Drawing.Color.White;
			this.btnOK.IsSpecialBackColor = false;
			this.btnOK.Location = new System.Drawing.Point(569, 472);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(60, 21);
			this.btnOK.Style = OwnDrawControl.ControlStyleEnum.Reset;
			this.btnOK.TabIndex = 67;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(btnOK_Click);
			this.btnReset.Angle = 0;
			this.btnReset.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnReset.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnReset.BrushColorTop = System.Drawing.Color.Blue;
			this.btnReset.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnReset.FilletRadius = 2;
			this.btnReset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
			this.btnReset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnReset.ForeColor = System.Drawing.Color.White;
			this.btnReset.IsSpecialBackColor = false;
			this.btnReset.Location = new System.Drawing.Point(620, 17);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(60, 21);
			this.btnReset.Style = OwnDrawControl.ControlStyleEnum.Reset;
			this.btnReset.TabIndex = 66;
			this.btnReset.Text = "重置";
			this.btnReset.UseVisualStyleBackColor = false;
			this.btnReset.Click += new System.EventHandler(btnReset_Click);
			this.btnQuery.Angle = 0;
			this.btnQuery.BackColor = System.Drawing.Color.RoyalBlue;
			this.btnQuery.BrushColorBottom = System.Drawing.Color.Empty;
			this.btnQuery.BrushColorTop = System.Drawing.Color.Blue;
			this.btnQuery.FilletBackColor = System.Drawing.SystemColors.Control;
			this.btnQuery.FilletRadius = 2;
			this.btnQuery.FlatAppearance.MouseDownBackColor = System.Drawing.Color.RoyalBlue;
			this.btnQuery.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
			this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnQuery.ForeColor = System.Drawing.Color.White;
			this.btnQuery.IsSpecialBackColor = false;
			this.btnQuery.Location = new System.Drawing.Point(543, 17);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(60, 21);
			this.btnQuery.Style = OwnDrawControl.ControlStyleEnum.Reset;
			this.btnQuery.TabIndex = 65;
			this.btnQuery.Text = "查询";
			this.btnQuery.UseVisualStyleBackColor = false;
			this.btnQuery.Click += new System.EventHandler(btnQuery_Click);
			this.txtSubName.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.txtSubName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSubName.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
			this.txtSubName.Location = new System.Drawing.Point(363, 14);
			this.txtSubName.Name = "txtSubName";
			this.txtSubName.Size = new System.Drawing.Size(156, 21);
			this.txtSubName.TabIndex = 64;
			this.lblSubName.AutoSize = true;
			this.lblSubName.Location = new System.Drawing.Point(291, 18);
			this.lblSubName.Name = "lblSubName";
			this.lblSubName.Size = new System.Drawing.Size(53, 12);
			this.lblSubName.TabIndex = 63;
			this.lblSubName.Text = "支行名称";
			this.txtSubNo.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.txtSubNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSubNo.DataType = OwnDrawControl.Zenvovel.Control.MyTextBox.DataType.String;
			this.txtSubNo.Location = new System.Drawing.Point(86, 14);
			this.txtSubNo.Name = "txtSubNo";
			this.txtSubNo.Size = new System.Drawing.Size(156, 21);
			this.txtSubNo.TabIndex = 62;
			this.lblSubNo.AutoSize = true;
			this.lblSubNo.Location = new System.Drawing.Point(14, 18);
			this.lblSubNo.Name = "lblSubNo";
			this.lblSubNo.Size = new System.Drawing.Size(53, 12);
			this.lblSubNo.TabIndex = 61;
			this.lblSubNo.Text = "支行编号";
			this.dgvSubBankName.BtnMouseOverColor = System.Drawing.Color.Blue;
			this.dgvSubBankName.DataSource = null;
			this.dgvSubBankName.Location = new System.Drawing.Point(0, 54);
			this.dgvSubBankName.Name = "dgvSubBankName";
			this.dgvSubBankName.NumPerPage = 10;
			this.dgvSubBankName.Size = new System.Drawing.Size(805, 398);
			this.dgvSubBankName.TabIndex = 60;
			this.delayTimer.Tick += new System.EventHandler(delayTimer_Tick);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(807, 547);
			base.Controls.Add(this.pnlContent);
			this.DIYMaximizeBox = false;
			this.DIYMinimizeBox = false;
			base.Name = "SubBankName";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "查找支行编号";
			base.Load += new System.EventHandler(SubBankName_Load);
			base.Controls.SetChildIndex(this.pnlContent, 0);
			this.pnlContent.ResumeLayout(false);
			this.pnlContent.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
