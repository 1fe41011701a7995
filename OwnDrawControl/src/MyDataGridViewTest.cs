/*
 * Hosts a MyDataGridView docked inside a scrolling MyPanel, plus a button that opens a
 * MyMessageBox. InitializeComponent only creates the controls and sets their styles. The Load
 * event then calls AddColumn, which adds seven grid columns, builds a DataTable, fills ten rows
 * and binds the grid to a DataView over that table. Binding depends on a grid column's
 * DataPropertyName equalling a DataTable column name, so renaming either side breaks the link for
 * that column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyDataGridView;
using OwnDrawControl.Zenvovel.Control.MyMessageBox;
using System.Drawing;

namespace OwnDrawControl
{
    public class MyDataGridViewTest : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this field, so the Dispose override skips it and the
        /// child controls are released through base.Dispose.
        /// </summary>
        System.ComponentModel.IContainer components;
        MyDataGridView myDataGridView3;
        Button button1;
        Zenvovel.Control.MyPanel.MyPanel myPanel1;
        public MyDataGridViewTest()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent has created myDataGridView3, so AddColumn can add columns
        /// to it; TopMost then keeps the window above other windows.
        /// </summary>
        private void MyDataGridViewTest_Load(object sender, EventArgs e)
        {
            AddColumn(myDataGridView3);
            this.TopMost = true;
        }
        /// <summary>
        /// The grid columns are added before DataSource is assigned, so binding reuses each column
        /// whose DataPropertyName matches a table column.
        /// </summary>
        void AddColumn(MyDataGridView myDataGridView3)
        {
            try
            {
                DataGridViewColumn cl1 = new DataGridViewCheckBoxColumn();
                cl1.Name = "Column1";
                cl1.HeaderText = "选择";
                cl1.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cl1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                cl1.Visible = true;
                cl1.DataPropertyName = "Column1";
                myDataGridView3.Columns.Add(cl1);

                DataGridViewColumn cl2 = new DataGridViewTextBoxColumn();
                cl2.Name = "Column2";
                cl2.HeaderText = "商品代码";
                cl2.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl2.Visible = true;
                cl2.DataPropertyName = "Column2";
                myDataGridView3.Columns.Add(cl2);

                DataGridViewColumn cl3 = new DataGridViewTextBoxColumn();
                cl3.Name = "Column3";
                cl3.HeaderText = "商品名称";
                cl3.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl3.Visible = true;
                cl3.DataPropertyName = "Column3";
                myDataGridView3.Columns.Add(cl3);

                DataGridViewColumn cl4 = new DataGridViewTextBoxColumn();
                cl4.Name = "Column4";
                cl4.HeaderText = "委托价格";
                cl4.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl4.Visible = true;
                cl4.DataPropertyName = "Column4";
                myDataGridView3.Columns.Add(cl4);

                DataGridViewColumn cl5 = new DataGridViewTextBoxColumn();
                cl5.Name = "Column5";
                cl5.HeaderText = "委托数量";
                cl5.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl5.Visible = true;
                cl5.DataPropertyName = "Column5";
                myDataGridView3.Columns.Add(cl5);

                DataGridViewColumn cl6 = new DataGridViewImageColumn();
                cl6.Name = "Column6";
                cl6.HeaderText = "商品代码";
                cl6.SortMode = DataGridViewColumnSortMode.Programmatic;
                 cl6.Visible = true;
                cl6.DataPropertyName = "Column6";
                myDataGridView3.Columns.Add(cl6);

                // The cell template gets BtnCount 2 and two entries each in BtnColorList and
                // BtnTextList; collection initializers without new add to the lists the cell
                // already holds.
                MyDataGridViewColumn cl7 = new MyDataGridViewColumn(new MyDataGridViewButtonCell() { BtnColorList = { Color.Red, Color.Blue }, BtnCount = 2, BtnTextList = { "申请", "撤销" } });
                cl7.Name = "Column7";
                cl7.HeaderText = "商品代码";
                cl7.SortMode = DataGridViewColumnSortMode.Programmatic;
                cl7.Visible = true;
                cl7.DataPropertyName = "Column7";
                myDataGridView3.Columns.Add(cl7);
                // Set after the manual columns, so when DataSource is assigned, any table column
                // that no existing grid column binds to gets a generated grid column.
                myDataGridView3.AutoGenerateColumns = true;
                DataTable dt = new DataTable();
                DataColumn cl1a = new DataColumn();
                // A Boolean type lets check-box Column1 bind here; the rows below never set it, so
                // it stays DBNull.
                cl1a.DataType = Type.GetType("System.Boolean");
                cl1a.ColumnName = "Column1";
                dt.Columns.Add(cl1a);

                DataColumn cl2a = new DataColumn();
                cl2a.DataType = Type.GetType("System.String");

                cl2a.ColumnName = "Column2";
                dt.Columns.Add(cl2a);

                DataColumn cl3a = new DataColumn();
                cl3a.DataType = Type.GetType("System.String");
                cl3a.ColumnName = "Column3";
                dt.Columns.Add(cl3a);

                DataColumn cl4a = new DataColumn();
                cl4a.DataType = Type.GetType("System.String");
                cl4a.ColumnName = "Column4";
                dt.Columns.Add(cl4a);

                DataColumn cl5a = new DataColumn();
                cl5a.DataType = Type.GetType("System.String");
                cl5a.ColumnName = "Column5";
                dt.Columns.Add(cl5a);

                DataColumn cl6a = new DataColumn();
                cl6a.DataType = typeof(Image);
                cl6a.ColumnName = "Column6";
                dt.Columns.Add(cl6a);

                // No DataType is set, so this column defaults to String.
                DataColumn cl7a = new DataColumn();
                cl7a.ColumnName = "操作";
                dt.Columns.Add(cl7a);

                // Ten rows, i = 0 to 9, giving text such as "Column2:Row0" through "Column2:Row9".
                for (int i = 0; i < 10; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Column2"] = "Column2:Row" + i;
                    dr["Column3"] = "Column3:Row" + i;
                    dr["Column4"] = "Column4:Row" + i;
                    dr["Column5"] = "Column5:Row" + i;
                    dr["Column6"] = null;
                    dt.Rows.Add(dr);
                }
                myDataGridView3.DataSource = new DataView(dt);
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so a failure still propagates out of the
                // Load handler.
                throw;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Passes the form's own Icon as the last argument, after the text, caption, buttons
            // and icon type.
            MyMessageBox.Show("111111","tishi",MessageBoxButtons.OK,MessageBoxIcon.Question,this.Icon);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Layout is suspended and the grid is wrapped in BeginInit/EndInit while properties are
        /// set, so they take effect together at EndInit and ResumeLayout.
        /// </summary>
        void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.myPanel1 = new Zenvovel.Control.MyPanel.MyPanel();
            this.myDataGridView3 = new MyDataGridView();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(103, 386);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.Alpha = 255;
            this.myPanel1.AutoScroll = true;
            this.myPanel1.AutoScrollMinSize = new System.Drawing.Size(800, 200);
            this.myPanel1.BorderColor = System.Drawing.Color.Empty;
            this.myPanel1.Controls.Add(this.myDataGridView3);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseMoveColor = System.Drawing.Color.Empty;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(620, 639);
            this.myPanel1.TabIndex = 5;
            // 
            // myDataGridView3
            // 
            this.myDataGridView3.AllowUserToAddRows = false;
            this.myDataGridView3.AllowUserToDeleteRows = false;
            this.myDataGridView3.AllowUserToOrderColumns = true;
            this.myDataGridView3.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.myDataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridView3.BackgroundColor = System.Drawing.SystemColors.Control;
            this.myDataGridView3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(111)))), ((int)(((byte)(166)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.myDataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            this.myDataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView3.EnableHeadersVisualStyles = false;
            this.myDataGridView3.IsScrollHVisible = true;
            this.myDataGridView3.Location = new System.Drawing.Point(0, 0);
            this.myDataGridView3.MultiSelect = false;
            this.myDataGridView3.Name = "myDataGridView3";
            this.myDataGridView3.ReadOnly = true;
            this.myDataGridView3.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.myDataGridView3.RowHeadersVisible = false;
            this.myDataGridView3.RowHeadersWidth = 23;
            this.myDataGridView3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(226)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.myDataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridView3.RowTemplate.Height = 23;
            this.myDataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.myDataGridView3.Size = new System.Drawing.Size(800, 622);
            this.myDataGridView3.TabIndex = 1;
            // 
            // MyDataGridViewTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 639);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.button1);
            this.Name = "MyDataGridViewTest";
            this.Text = "MyDataGridViewTest";
            this.Load += new System.EventHandler(this.MyDataGridViewTest_Load);
            this.myPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myDataGridView3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
