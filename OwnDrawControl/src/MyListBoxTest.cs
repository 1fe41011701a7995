/*
 * Shows two MyListBox controls: the constructor fills the second with fifteen strings, and a
 * button appends text to the first on each click.
 */
using System;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyListBox;

namespace OwnDrawControl
{
    public class MyListBoxTest : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose skips disposing it.
        /// </summary>
        System.ComponentModel.IContainer components;
        MyListBox myListBox1;
        Button button1;
        MyListBox myListBox2;
        public MyListBoxTest()
        {
            this.InitializeComponent();
            // Items go in after InitializeComponent creates myListBox2; at ItemHeight 12 the
            // 84-pixel box shows 84 / 12 = 7 rows, so the fifteen entries must scroll.
            myListBox2.Items.Add("1111111111");
            myListBox2.Items.Add("1111111112");
            myListBox2.Items.Add("1111111113");
            myListBox2.Items.Add("1111111114");
            myListBox2.Items.Add("1111111115");
            myListBox2.Items.Add("1111111116");
            myListBox2.Items.Add("1111111117");
            myListBox2.Items.Add("1111111118");
            myListBox2.Items.Add("1111111119");
            myListBox2.Items.Add("1111111120");
            myListBox2.Items.Add("1111111121");
            myListBox2.Items.Add("1111111122");
            myListBox2.Items.Add("1111111123");
            myListBox2.Items.Add("1111111124");
            myListBox2.Items.Add("1111111125");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Each click appends another copy of the same string, since ListBox keeps duplicates.
            myListBox1.Items.Add("aasaa");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        void InitializeComponent()
        {
            this.myListBox1 = new MyListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.myListBox2 = new MyListBox();
            this.SuspendLayout();
            // 
            // myListBox1
            // 
            this.myListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myListBox1.ItemHeight = 12;
            this.myListBox1.Location = new System.Drawing.Point(107, 138);
            this.myListBox1.Name = "myListBox1";
            this.myListBox1.Size = new System.Drawing.Size(120, 84);
            this.myListBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(370, 202);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // myListBox2
            // 
            this.myListBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.myListBox2.FormattingEnabled = true;
            this.myListBox2.ItemHeight = 12;
            this.myListBox2.Location = new System.Drawing.Point(262, 81);
            this.myListBox2.Name = "myListBox2";
            this.myListBox2.Size = new System.Drawing.Size(120, 84);
            this.myListBox2.TabIndex = 4;
            // 
            // MyListBoxTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 457);
            this.Controls.Add(this.myListBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.myListBox1);
            this.Name = "MyListBoxTest";
            this.Text = "MyListBoxTest";
            this.ResumeLayout(false);

        }
    }
}
