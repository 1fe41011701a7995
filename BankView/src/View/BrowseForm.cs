/*
 * Hosts a WebBrowser that fills the form. seturi stores an address and opens it, WebRefresh
 * reopens the stored address after firing refereshCallBack, and each finished document load fires
 * loadedCallBack, so a host can pair the two callbacks to show and hide a loading indicator.
 */
using System;
using System.Windows.Forms;

namespace BankView.View
{
    /// <summary>
    /// 嵌在银行窗口里显示银行网页（签约解约、出入金）的窗体
    /// </summary>
    public class BrowseForm : Form
    {
        /// <summary>
        /// 网页加载完成时调用（银行窗口借此隐藏加载图片）
        /// </summary>
        public Action loadedCallBack;

        /// <summary>
        /// 网页开始重新加载时调用（银行窗口借此显示加载图片）
        /// </summary>
        public Action refereshCallBack;

        /// <summary>
        /// 网页地址（带会话参数）
        /// </summary>
        private Uri uri;

        private WebBrowser webBrowser;

        public BrowseForm()
        {
            this.webBrowser = new WebBrowser();
            this.webBrowser.Dock = DockStyle.Fill;
            // Page script errors are suppressed so they don't raise dialogs over the host window.
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.webBrowser_DocumentCompleted);
            this.Controls.Add(this.webBrowser);
            this.Text = "BrowseForm";
        }

        /// <summary>
        /// 设置网页地址并打开
        /// </summary>
        public void seturi(Uri uri)
        {
            this.uri = uri;
            this.webBrowser.Navigate(uri);
        }

        /// <summary>
        /// 重新打开网页（会话参数不变）
        /// </summary>
        public void WebRefresh()
        {
            // Before seturi has run there is nothing to reload, so neither the callback nor
            // navigation happens.
            if (this.uri == null)
            {
                return;
            }
            if (this.refereshCallBack != null)
            {
                this.refereshCallBack();
            }
            this.webBrowser.Navigate(this.uri);
        }

        /// <summary>
        /// DocumentCompleted can fire once per frame of a page, so loadedCallBack may run several
        /// times for one navigation.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (this.loadedCallBack != null)
            {
                this.loadedCallBack();
            }
        }
    }
}
