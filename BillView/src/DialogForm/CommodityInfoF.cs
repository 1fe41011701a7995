/*
 * Shows a web page inside a top-most, centered dialog whose browser fills a bottom-docked panel.
 * The constructor applies theme colors, and a caller must assign Url before calling setUri, which
 * sets a fixed title and navigates the browser.
 */
using System;
using System.Windows.Forms;
using SYSCommon.Library;

namespace BillView.DialogForm
{
    /// <summary>
    /// 商品信息窗体类
    /// </summary>
    public partial class CommodityInfoF : ZenvovelDIYForm.MyForm
    {
        private string m_url;

        /// <summary>
        /// 商品信息窗体
        /// </summary>
        public CommodityInfoF()
        {
            this.InitializeComponent();
            this.BackColor = SysColors.ShowDialogTopColor;
            this.MouseEnterBoxBackColor = SysColors.ScrollBarColor;
            this.TitleFontColor = SysColors.FormTopForColor;
            this.webBCommodityInfo.BackColor = SysColors.ShowDialogContentColor;
        }

        /// <summary>
        /// 设置Uri
        /// </summary>
        public void setUri()
        {
            this.Text = "质检报告上传";
            // new Uri throws if Url was never assigned (null) or does not hold an absolute
            // address.
            this.webBCommodityInfo.Url = new Uri(this.m_url);
        }

        /// <summary>
        /// Url
        /// </summary>
        public string Url
        {
            get { return this.m_url; }
            set { this.m_url = value; }
        }


    }
}
