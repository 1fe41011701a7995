/*
 * Shows a MyLoading control on a fixed-size form, building it in InitializeComponent and starting
 * it from the constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyLoading;

namespace OwnDrawControl
{
    public class LoadingTest : Form
    {
        System.ComponentModel.IContainer components;
        MyLoading myLoading1;
        public LoadingTest()
        {
            this.InitializeComponent();
            // Start must come after InitializeComponent, which is where myLoading1 is created.
            myLoading1.Start();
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
            this.components = new System.ComponentModel.Container();
            this.myLoading1 = new MyLoading(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.myLoading1)).BeginInit();
            this.SuspendLayout();
            // 
            // myLoading1
            // 
            this.myLoading1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.myLoading1.LoadColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.myLoading1.Location = new System.Drawing.Point(139, 115);
            this.myLoading1.Name = "myLoading1";
            this.myLoading1.Size = new System.Drawing.Size(48, 48);
            this.myLoading1.TabIndex = 0;
            this.myLoading1.TabStop = false;
            // 
            // LoadingTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(335, 309);
            this.Controls.Add(this.myLoading1);
            this.Name = "LoadingTest";
            this.Text = "LoadingTest";
            ((System.ComponentModel.ISupportInitialize)(this.myLoading1)).EndInit();
            this.ResumeLayout(false);
            
        }
    }
}
