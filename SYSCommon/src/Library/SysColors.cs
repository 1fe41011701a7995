/*
 * Keeps the client's interface colours as public static Color fields that start from built-in
 * defaults and can be replaced by a skin's Color.xml. InitColors builds the file path from the
 * optional skin folder, loads the "Colors" section into a Hashtable and, for each key it checks
 * that is present, asks GetSystemColor to turn text such as "43,99,169" into an opaque colour that
 * overwrites the matching field. Problems are never thrown to the caller; they are appended as
 * text to ColorErrorInfo. The fields are plain mutable statics with no locking, so any read made
 * before InitColors runs returns the default.
 */
using System;
using System.Collections;
using System.Drawing;
using UtilCommon;
using UtilFile.XML;

namespace SYSCommon.Library
{
    /// <summary>
    /// 公共系统颜色
    /// </summary>
    public static class SysColors
    {
        /// <summary>
        /// Not readonly, but only read inside InitColors. It is always the last part of the path
        /// that InitColors builds, so every skin folder has to hold its colours in a file of
        /// exactly this name.
        /// </summary>
        private static string ColorConfigName = "Color.xml";

        /// <summary>
        /// 公共系统错误信息
        /// </summary>
        public static string ColorErrorInfo = string.Empty;
        #region 用户修改密码界面颜色
        /// <summary>
        /// 用户修改密码界面登录按钮的背景颜色
        /// </summary>
        public static Color LogonChangePwdTitleColor = Color.FromArgb(142, 178, 224);

        /// <summary>
        /// 用户修改密码界面内容颜色
        /// </summary>
        public static Color LogonChangePwdContentColor = Color.FromArgb(229, 240, 254);

        /// <summary>
        /// 用户修改密码界面输入框颜色
        /// </summary>
        public static Color LogonChangePwdTxtBackColor = Color.FromArgb(168, 198, 236);

        /// <summary>
        /// 用户修改密码界面登录确认按钮背景颜色
        /// </summary>
        public static Color LogonChangePwdSureButtonBackColor = Color.FromArgb(80, 160, 241);

        /// <summary>
        /// 用户修改密码界面登录确认按钮鼠标悬浮颜色
        /// </summary>
        public static Color LogonChangePwdSureButtonMouseOverColor = Color.FromArgb(121, 178, 240);

        /// <summary>
        /// 用户修改密码界面登录取消按钮背景颜色
        /// </summary>
        public static Color LogonChangePwdCancleButtonBackColor = Color.FromArgb(168, 198, 236);

        /// <summary>
        /// 用户修改密码界面登录取消按钮鼠标悬浮颜色
        /// </summary>
        public static Color LogonChangePwdCancleButtonMouseOverColor = Color.FromArgb(189, 205, 225);

        /// <summary>
        /// 用户修改密码界面登录提示信息字体颜色
        /// </summary>
        public static Color LogonChangePwdTipColor = Color.FromArgb(254, 94, 94);

        /// <summary>
        /// 用户修改密码界面字体颜色
        /// </summary>
        public static Color LogonChangePwdFontForeColor = Color.FromArgb(77, 77, 77);
        #endregion

        #region 用户修改密码界面颜色
        /// <summary>
        /// 用户修改密码界面的顶部颜色
        /// </summary>
        public static Color ChanegPwdTitleColor = Color.FromArgb(191, 191, 191);

        /// <summary>
        /// 用户修改密码界面的TableControl的按钮被选中时颜色
        /// </summary>
        public static Color ChanegPwdTabPageSelectColor = Color.FromArgb(87, 160, 241);

        /// <summary>
        /// 用户修改密码界面内容颜色
        /// </summary>
        public static Color ChanegPwdContentColor = Color.FromArgb(230, 230, 230);

        /// <summary>
        /// 用户修改密码界面字体颜色
        /// </summary>
        public static Color ChanegPwdFontColor = Color.FromArgb(128, 128, 128);
        #endregion

        #region 公共界面颜色
        /// <summary>
        /// 登录主窗口顶部菜单的背景颜色
        /// </summary>
        public static Color TopMenuBackColor = Color.FromArgb(102, 102, 102);

        /// <summary>
        /// 界面边框颜色
        /// </summary>
        public static Color FormBorderColor = Color.FromArgb(128, 128, 128);

        /// <summary>
        /// 登录主窗口底部状态栏的背景颜色
        /// </summary>
        public static Color StatusBarBackColor = Color.FromArgb(64, 64, 64);

        /// <summary>
        /// 必选颜色
        /// </summary>
        public static Color RequiredColor = Color.FromArgb(253, 78, 81);

        /// <summary>
        /// 提示信息颜色
        /// </summary>
        public static Color TipColor = Color.FromArgb(252, 104, 104);

        /// <summary>
        /// 退出登录时的倒计时字体颜色
        /// </summary>
        public static Color ExitTimeForColor = Color.FromArgb(241, 87, 89);

        /// <summary>
        /// 关闭按钮的悬浮颜色
        /// </summary>
        public static Color MouseCloseBackColor = Color.FromArgb(231, 83, 74);

        /// <summary>
        /// 其他按钮的悬浮颜色
        /// </summary>
        public static Color MouseMoveMaxBackColor = Color.FromArgb(71, 71, 71);
        #endregion

        #region 主窗体系统颜色
        /// <summary>
        /// 主窗体背景颜色
        /// </summary>
        public static Color BackColor = Color.FromArgb(53, 53, 53);

        /// <summary>
        /// 主窗体字体颜色
        /// </summary>
        public static Color ForeColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 错误信息的颜色
        /// </summary>
        public static Color ErrorColor = Color.Red;

        /// <summary>
        /// 行情标题颜色
        /// </summary>
        public static Color HQTitleBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 交易下单面板上方面板颜色
        /// </summary>
        public static Color IssueTopPanelBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 下单面板的背景颜色
        /// </summary>
        public static Color PanelBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 登录界面顶部栏颜色
        /// </summary>
        public static Color TopSetPanelBackColor = Color.FromArgb(102, 102, 102);

        /// <summary>
        /// 登录界面顶部栏标签颜色
        /// </summary>
        public static Color TopSetLableBackColor = Color.FromArgb(128, 128, 128);
        
        /// <summary>
        /// 行情边框颜色
        /// </summary>
        public static Color HQPanelBorderColor = Color.FromArgb(66, 66, 66);

        /// <summary>
        /// 交易下单面板边框颜色
        /// </summary>
        public static Color BillPanelBorderColor = Color.FromArgb(128, 128, 128);

        /// <summary>
        /// 鼠标经过颜色
        /// </summary>
        public static Color MouseMoveBackColor = Color.FromArgb(116, 147, 185);

        /// <summary>
        /// 登录界面边框悬浮时颜色
        /// </summary>
        public static Color LogonControlBorderColor = Color.FromArgb(182, 214, 253);

        /// <summary>
        /// 登录界面边框悬浮时颜色
        /// </summary>
        public static Color LogonControlMouseMoveBorderColor = Color.FromArgb(15, 89, 171);

        /// <summary>
        /// 登录界面分割颜色
        /// </summary>
        public static Color LogonSplitLineColor = Color.FromArgb(160, 196, 240);

        /// <summary>
        /// 登录界面关闭按钮经过时颜色
        /// </summary>
        public static Color LogonMouseMoveMinBackColor = Color.FromArgb(76, 127, 189);

        /// <summary>
        /// 窗体明细界面顶部边框颜色
        /// </summary>
        public static Color ShowDialogTopColor = Color.FromArgb(77, 77, 77);

        /// <summary>
        /// 窗体明细界面内容边框颜色
        /// </summary>
        public static Color ShowDialogContentColor = Color.FromArgb(97, 97, 97);

        /// <summary>
        /// 窗体明细界面分割线颜色
        /// </summary>
        public static Color ShowDialogSplitColor = Color.FromArgb(107, 107, 107);

        /// <summary>
        /// DGV标题的分割线颜色
        /// </summary>
        public static Color DgvTitleSplitLineColor = Color.FromArgb(77, 77, 77);

        /// <summary>
        /// 委托查询列表的标题底色
        /// </summary>
        public static Color IssueDgvTitleBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 委托查询列表的标题字体部分
        /// </summary>
        public static Color IssueDgvTitleForeColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 委托查询列表的背景颜色
        /// </summary>
        public static Color IssueDgvBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 委托查询列表的鼠标选中行颜色
        /// </summary>
        public static Color IssueDgvRowSelectBackColor = Color.FromArgb(92, 92, 92);

        /// <summary>
        /// 委托查询列表的分割线
        /// </summary>
        public static Color IssueDgvGridColor = Color.FromArgb(92, 92, 92);

        /// <summary>
        /// 行情列表标题底色
        /// </summary>
        public static Color QuoteDgvTitleBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 行情列表底色
        /// </summary>
        public static Color QuoteDgvBackColor = Color.FromArgb(53, 53, 53);

        /// <summary>
        /// 行情列表分割线颜色
        /// </summary>
        public static Color QuoteDgvGridColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 行情列表鼠标选择行色
        /// </summary>
        public static Color QuoteDgvRowSelectBackColor = Color.FromArgb(102, 102, 102);

        /// <summary>
        /// 行情标题文本色
        /// </summary>
        public static Color QuoteDgvTitleForeColor = Color.FromArgb(204, 204, 204);

        /// <summary>
        /// 分表头的背景色
        /// </summary>
        public static Color TabHeaderBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 分表头的字体色
        /// </summary>
        public static Color TabHeaderForeColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 分表头的选中色
        /// </summary>
        public static Color TabHeaderSelectedBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 分表头的分割色
        /// </summary>
        public static Color TabHeaderSplitColor = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// 分表头的鼠标经过色
        /// </summary>
        public static Color TabHeaderMouseMoveBackColor = Color.FromArgb(66, 112, 169);

        /// <summary>
        /// 行情列表F2持仓窗口中行情列表的背景色
        /// </summary>
        public static Color QutoF2HoldDetailBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 行情列表F2持仓窗口中按钮鼠标移动后颜色
        /// </summary>
        public static Color QutoTopButtonMoveBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 滚动条的背景颜色
        /// </summary>
        public static Color ScrollBackColor = Color.FromArgb(91, 120, 162);

        /// <summary>
        /// 滚动条底部的颜色
        /// </summary>
        public static Color ScrollBarColor = Color.FromArgb(179, 179, 179);

        /// <summary>
        /// 下拉框背景颜色
        /// </summary>
        public static Color CboBaseColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 下拉框的背景颜色
        /// </summary>
        public static Color CboBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 下拉框箭头颜色
        /// </summary>
        public static Color CboArrowColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 下拉框列表选择颜色
        /// </summary>
        public static Color CboSelectItemBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 下拉框边框颜色
        /// </summary>
        public static Color CboBorderColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 按钮的字体颜色
        /// </summary>
        public static Color ButtonForeColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 按钮的背景颜色
        /// </summary>
        public static Color ButtonBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 按钮的鼠标经过颜色
        /// </summary>
        public static Color ButtonMouseMoveColor = Color.FromArgb(70, 121, 184);

        /// <summary>
        /// 主窗体菜单按钮的背景颜色 
        /// </summary>
        public static Color MenuButtonBackColor = Color.FromArgb(26, 26, 26);

        /// <summary>
        /// 主窗体菜单按钮的未选择字体颜色 
        /// </summary>
        public static Color MenuButtonUnSelectForColor = Color.FromArgb(142, 149, 155);

        /// <summary>
        /// 确认按钮的背景颜色
        /// </summary>
        public static Color SureButtonBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 确认按钮经过时颜色
        /// </summary>
        public static Color SureButtonMouseMoveColor = Color.FromArgb(58, 121, 200);

        /// <summary>
        /// 取消按钮的背景颜色
        /// </summary>
        public static Color CancelButtonBackColor = Color.FromArgb(128, 128, 128);

        /// <summary>
        /// 取消按钮经过时颜色
        /// </summary>
        public static Color CancelButtonMouseMoveColor = Color.FromArgb(148, 148, 148);

        /// <summary>
        /// 买入按钮的背景颜色
        /// </summary>
        public static Color BuyButtonBackColor = Color.FromArgb(215, 42, 45);

        /// <summary>
        /// 买入按钮经过时颜色
        /// </summary>
        public static Color BuyButtonMouseMoveColor = Color.FromArgb(233, 85, 87);

        /// <summary>
        /// 卖出按钮的背景颜色
        /// </summary>
        public static Color SellButtonBackColor = Color.FromArgb(31, 205, 31);

        /// <summary>
        /// 卖出按钮经过时颜色
        /// </summary>
        public static Color SellButtonMouseMoveColor = Color.FromArgb(74, 226, 74);

        /// <summary>
        /// 选择按钮的背景颜色
        /// </summary>
        public static Color SelectButtonBackColor = Color.FromArgb(255, 97, 97);

        /// <summary>
        /// 选择按钮经过时颜色
        /// </summary>
        public static Color SelectButtonMouseMoveBackColor = Color.FromArgb(225, 122, 122);

        /// <summary>
        /// 刷新按钮的背景颜色
        /// </summary>
        public static Color RefreshButtonBackColor = Color.FromArgb(63, 173, 63);

        /// <summary>
        /// 刷新按钮经过时颜色
        /// </summary>
        public static Color RefreshButtonMouseMoveBackColor = Color.FromArgb(93, 202, 93);

        /// <summary>
        /// 全消按钮的背景颜色
        /// </summary>
        public static Color UnSelectAllButtonBackColor = Color.FromArgb(245, 52, 55);

        /// <summary>
        /// 全消按钮经过时颜色
        /// </summary>
        public static Color UnSelectAllButtonMouseMoveBackColor = Color.FromArgb(243, 78, 81);

        /// <summary>
        /// 发送按钮的背景颜色
        /// </summary>
        public static Color SendButtonBackColor = Color.FromArgb(73, 167, 247);

        /// <summary>
        /// 发送按钮经过时颜色
        /// </summary>
        public static Color SendButtonMouseMoveBackColor = Color.FromArgb(113, 182, 243);

        /// <summary>
        /// 上下选择按钮的背景颜色
        /// </summary>
        public static Color UpDownButtonBackColor = Color.FromArgb(82, 82, 82);

        /// <summary>
        /// 上下选择按钮经过时颜色
        /// </summary>
        public static Color UpDownButtonMouseMoveBackColor = Color.FromArgb(132, 132, 132);

        /// <summary>
        /// 输入框的背景颜色
        /// </summary>
        public static Color TextBoxBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 输入框的边框颜色
        /// </summary>
        public static Color TextBoxBorderColor = Color.FromArgb(89, 89, 89);

        /// <summary>
        /// TreeView节点正常颜色
        /// </summary>
        public static Color TreeViewNodeBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// TreeView节点选中颜色
        /// </summary>
        public static Color TreeViewNodeSelectBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// TreeView节点字体颜色
        /// </summary>
        public static Color TreeViewNodeForColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 数字选择控件基色
        /// </summary>
        public static Color NumBaseColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 数字选择控件背景色
        /// </summary>
        public static Color NumBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 数字选择控件箭头色
        /// </summary>
        public static Color NumArrowColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 数字选择控件边框颜色
        /// </summary>
        public static Color NumBorderColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 行情右键明细界面边框颜色
        /// </summary>
        public static Color CmsBorderColor = Color.FromArgb(115, 115, 115);

        /// <summary>
        /// 行情右键明细界面标题颜色
        /// </summary>
        public static Color CmsBaseColor = Color.FromArgb(23, 255, 23);

        /// <summary>
        /// 行情右键明细界面悬浮颜色
        /// </summary>
        public static Color CmsMouseOverColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 行情右键明细界面背景颜色
        /// </summary>
        public static Color CmsBackColor = Color.FromArgb(102, 102, 102);

        /// <summary>
        /// 交易提示界面背景色
        /// </summary>
        public static Color TradeControlBackColor = Color.FromArgb(64, 64, 64);

        /// <summary>
        /// 交易提示界面顶部色
        /// </summary>
        public static Color TradeControlTopColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// 交易提示界面边框色
        /// </summary>
        public static Color TradeTipControlBackColor = Color.FromArgb(128, 128, 128);

        /// <summary>
        /// 交易提示界面顶部栏颜色
        /// </summary>
        public static Color TradeTipBorderColor = Color.FromArgb(153, 153, 153);

        /// <summary>
        /// 交易提示界面字体颜色
        /// </summary>
        public static Color TradeTipFontColor = Color.White;

        /// <summary>
        /// 下单界面的到日字体颜色
        /// </summary>
        public static Color PickOrderDateForColor = Color.FromArgb(254, 74, 74);

        /// <summary>
        /// 特殊跌的颜色
        /// </summary>
        public static Color SpecialDownColor = Color.FromArgb(23, 255, 23);

        /// <summary>
        /// 特殊涨的颜色
        /// </summary>
        public static Color SpecialUpColor = Color.FromArgb(254, 70, 70);

        /// <summary>
        /// 跌的颜色
        /// </summary>
        public static Color DownColor = Color.FromArgb(23, 255, 23);

        /// <summary>
        /// 涨的颜色
        /// </summary>
        public static Color UpColor = Color.FromArgb(254, 70, 70);

        /// <summary>
        /// 平颜色
        /// </summary>
        public static Color EqualsColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 顶部边框颜色
        /// </summary>
        public static Color TopBroder = Color.FromArgb(83, 83, 83);

        /// <summary>
        /// 分割窗体的背景颜色
        /// </summary>
        public static Color SplitContainerBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// 交易界面右侧的分割线颜色
        /// </summary>
        public static Color TopRightSplitColor = Color.FromArgb(207, 207, 207);
        #endregion

        #region 资金窗口参数
        /// <summary>
        /// 总资金的背景颜色
        /// </summary>
        public static Color TotalFundsBackColor = Color.FromArgb(208, 62, 62);

        /// <summary>
        /// 资产池的背景颜色
        /// </summary>
        public static Color FundsPoolBackColor = Color.FromArgb(72, 188, 60);

        /// <summary>
        /// 可用资金的背景颜色
        /// </summary>
        public static Color AvailableFundsBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 冻结资金的背景颜色
        /// </summary>
        public static Color FrozenFundsBackColor = Color.FromArgb(218, 131, 8);

        /// <summary>
        /// 出金&入金字体颜色
        /// </summary>
        public static Color OutFundsForColor = Color.FromArgb(255, 57, 57);

        /// <summary>
        /// 资金比例线颜色
        /// </summary>
        public static Color TotalFundsLineColor = Color.FromArgb(255, 255, 255);
        #endregion

        #region 银行窗口参数
        /// <summary>
        /// 特殊按钮鼠标进入颜色
        /// </summary>
        public static Color BankSpecialButtonMouseEnterColor = Color.FromArgb(184, 215, 254);
        /// <summary>
        /// 特殊按钮鼠标选择颜色
        /// </summary>
        public static Color BankSpecialButtonMouseSelectedColor = Color.FromArgb(60, 104, 159);
        /// <summary>
        /// 特殊按钮鼠标背景颜色
        /// </summary>
        public static Color BankSpecialButtonMouseBackColor = System.Drawing.Color.FromArgb(255, 255, 255);
        /// <summary>
        /// 充值说明颜色
        /// </summary>
        public static Color BankSpecialMore = System.Drawing.Color.FromArgb(128, 128, 128);
        #endregion
        
        #region 主窗体顶部资料参数
        /// <summary>
        /// 主窗体顶部资料背景颜色
        /// </summary>
        public static Color FormTopBackColor = Color.FromArgb(53, 53, 53);

        /// <summary>
        /// 主窗体顶部资料字体颜色
        /// </summary>
        public static Color FormTopForColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 主窗体顶部按钮的鼠标经过颜色
        /// </summary>
        public static Color FormTopMouseMoveBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 主窗体头部菜单选择颜色
        /// </summary>
        public static Color MenuSelectBackColor = Color.FromArgb(43, 99, 169);

        /// <summary>
        /// 主窗体菜单分割部分的背景颜色
        /// </summary>
        public static Color MenuSplitContainerBackColor = Color.FromArgb(53, 53, 53);

        /// <summary>
        /// 状态栏的字体颜色
        /// </summary>
        public static Color StatusBarForColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 主窗体菜单按钮的选中字体颜色
        /// </summary>
        public static Color MenuButtonSelectForColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// 主窗体菜单按钮的鼠标经过颜色
        /// </summary>
        public static Color MenuButtonMoveBackColor = Color.FromArgb(66, 112, 169);

        /// <summary>
        /// 登录窗体页首指向设置的图片颜色
        /// </summary>
        public static Color SetButtonMouseMoveColor = Color.FromArgb(66, 112, 169);
        #endregion

        #region 行情窗体右侧菜单参数
        /// <summary>
        /// 合约信息弹出框正常颜色
        /// </summary>
        public static Color QutoShowDialogInfoForColor = Color.FromArgb(255, 83, 83);
        #endregion

        #region 模拟交易竞赛界面的相关颜色
        /// <summary>
        /// 顶部面板的背景颜色
        /// </summary>
        public static Color MebsTopPanelBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// Dgv的标题栏的背景颜色
        /// </summary>
        public static Color MebsDgvTitleBackColor = Color.FromArgb(71, 71, 71);

        /// <summary>
        /// Dgv的标题栏的字体颜色
        /// </summary>
        public static Color MebsDgvTitleForeColor = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// Dgv的背景颜色
        /// </summary>
        public static Color MebsDgvBackColor = Color.FromArgb(80, 80, 80);

        /// <summary>
        /// Dgv的背景颜色
        /// </summary>
        public static Color MebsDgvRowSelectBackColor = Color.FromArgb(92, 92, 92);

        /// <summary>
        /// Dgv的网格颜色
        /// </summary>
        public static Color MebsDgvGridColor = Color.FromArgb(92, 92, 92);
        #endregion

        #region 待成交界面相关颜色
        /// <summary>
        /// Dgv高亮的颜色
        /// </summary>
        public static Color DgvHighColor = System.Drawing.Color.FromArgb(92, 92, 92);
        /// <summary>
        /// 待成交搜索框的背景颜色
        /// </summary>
        public static Color PendingSearchBackColor = System.Drawing.Color.FromArgb(92, 92, 92);
        /// <summary>
        /// 待成交搜索框的字体颜色
        /// </summary>
        public static Color PendingSearchForeColor = System.Drawing.Color.FromArgb(92, 92, 92);
        /// <summary>
        /// 待成交合约id颜色
        /// </summary>
        public static Color PendingDetailIDColor = System.Drawing.Color.FromArgb(230, 162, 17);
        /// <summary>
        /// 待成交金额颜色
        /// </summary>
        public static Color PendingDetailPriceColor = System.Drawing.Color.FromArgb(252, 52, 52);
        /// <summary>
        /// 待成交上栏颜色1
        /// </summary>
        public static Color PendingTopColor1 = System.Drawing.Color.FromArgb(82, 82, 82);
        /// <summary>
        /// 待成交上栏颜色2
        /// </summary>
        public static Color PendingTopColor2 = System.Drawing.Color.FromArgb(102, 102, 102);
        /// <summary>
        /// 待成交上栏颜色3
        /// </summary>
        public static Color PendingTopColor3 = System.Drawing.Color.FromArgb(107, 107, 107);
        /// <summary>
        /// 待成交选择边框的颜色
        /// </summary>
        public static Color PendingSelectedBorderColor = System.Drawing.Color.FromArgb(107, 107, 107);
        /// <summary>
        /// 待成交未选择边框的颜色
        /// </summary>
        public static Color PendingReleasedBorderColor = System.Drawing.Color.FromArgb(107, 107, 107);
        #endregion

        #region 商品分时窗口相关的颜色
        /// <summary>
        /// 销售统计图的背景颜色
        /// </summary>
        public static Color SaleHQGraphicBackColor = Color.FromArgb(102, 102, 102);

        /// <summary>
        /// 销售统计图的边框颜色
        /// </summary>
        public static Color SaleHQGraphicBorderColor = Color.FromArgb(135, 136, 136);

        /// <summary>
        /// 销售统计图中直方图颜色
        /// </summary>
        public static Color SaleHistogramColor = Color.FromArgb(128, 216, 122, 128);

        /// <summary>
        /// 销售统计图中折线图颜色
        /// </summary>
        public static Color SaleHQPolyLineColor = Color.FromArgb(151, 227, 228); 
        #endregion

        #region 其他界面颜色
        /// <summary>
        /// 提示标签字体颜色
        /// </summary>
        public static Color ReconnectLabelForeColor = Color.FromArgb(252, 104, 104);
        #endregion

        /// <summary>
        /// Applies the skin's overrides on top of the field defaults. A key that is absent from the
        /// "Colors" section leaves its default in place. A key that cannot be read also leaves its
        /// default, and its name is added to ColorErrorInfo. Messages are only ever appended here
        /// and never cleared, so a second call adds its failures after those of the first.
        /// </summary>
        public static void InitColors()
        {
            // The outer try handles failures before any key is read, such as a missing or
            // unreadable file or a null section. In that case every colour keeps its default and a
            // single message with the exception text and stack trace is appended.
            try
            {
                // With no skin path set, the bare file name is resolved through
                // EnvironmentUtil.GetFullPath.
                string colorName = ColorConfigName;
                // The skin path and the file name are joined by plain string concatenation with no
                // separator added. The skin path must therefore already end with one; for example,
                // "Skin\Blue\" gives "Skin\Blue\Color.xml".
                if (!string.IsNullOrEmpty(CommonMemoryData.GetInstance().SkinColorURL))
                    colorName = CommonMemoryData.GetInstance().SkinColorURL + ColorConfigName;
                // Every key below is looked up in this one section. A key placed outside "Colors"
                // is never seen.
                UtilFile.XML.Configuration file = new UtilFile.XML.Configuration(UtilCommon.EnvironmentUtil.GetFullPath(colorName));
                // If this returns null, the first Contains call throws and the outer catch records
                // it, so no override is applied.
                Hashtable ht = file.GetSection("Colors");

                //主窗体颜色
                #region 主窗体颜色
                if (ht.Contains("BackColor"))
                {
                    // Each key has its own try so that one bad entry cannot stop the keys after it
                    // from loading. The order of the blocks therefore does not matter.
                    try
                    {
                        // A successful read replaces the default outright. A failed read leaves
                        // the field untouched, because the assignment never happens.
                        BackColor = GetSystemColor(ht, "BackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BackColor"); }
                }

                // Defaults to white, 255,255,255. Several other text colours share that default,
                // such as TabHeaderForeColor, ButtonForeColor and FormTopForColor, but each is
                // read from its own key. Setting ForeColor in the skin does not change them.
                if (ht.Contains("ForeColor"))
                {
                    try
                    {
                        ForeColor = GetSystemColor(ht, "ForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ForeColor"); }
                }

                if (ht.Contains("IssueTopPanelBackColor"))
                {
                    // IssueTopPanelBackColor, PanelBackColor and HQTitleBackColor all start at
                    // 80,80,80. A skin that sets only this key gives the top panel a shade that
                    // differs from the other two.
                    try
                    {
                        IssueTopPanelBackColor = GetSystemColor(ht, "IssueTopPanelBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueTopPanelBackColor"); }
                }

                if (ht.Contains("PanelBackColor"))
                {
                    try
                    {
                        // With "90,90,90" in the XML this becomes FromArgb(90,90,90). With the key
                        // absent the block is skipped, the field stays 80,80,80 and nothing is
                        // added to ColorErrorInfo.
                        PanelBackColor = GetSystemColor(ht, "PanelBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PanelBackColor"); }
                }

                // Defaults to 102,102,102, the same as TopMenuBackColor. That field is read from
                // its own key further down, so the two must be set separately to stay matched.
                if (ht.Contains("TopSetPanelBackColor"))
                {
                    try
                    {
                        TopSetPanelBackColor = GetSystemColor(ht, "TopSetPanelBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TopSetPanelBackColor"); }
                }

                if (ht.Contains("TopSetLableBackColor"))
                {
                    // The key is spelled "Lable" like the field. A file that writes
                    // "TopSetLabelBackColor" fails the Contains check, so the default 128,128,128
                    // stays and no message is recorded, because only keys that are present can
                    // produce one.
                    try
                    {
                        TopSetLableBackColor = GetSystemColor(ht, "TopSetLableBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TopSetLableBackColor"); }
                }
                // Defaults to 71,71,71. The tab header keys are read in two places: these four
                // here and TabHeaderMouseMoveBackColor much later. Each block writes only its own
                // field.
                if (ht.Contains("TabHeaderBackColor"))
                {
                    try
                    {
                        TabHeaderBackColor = GetSystemColor(ht, "TabHeaderBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TabHeaderBackColor"); }
                }
                if (ht.Contains("TabHeaderForeColor"))
                {
                    try
                    {
                        // A failure here appends "初始化TabHeaderForeColor节点颜色错误！！！" directly after
                        // any earlier text with no separator, so several failures run together in
                        // one string.
                        TabHeaderForeColor = GetSystemColor(ht, "TabHeaderForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TabHeaderForeColor"); }
                }
                if (ht.Contains("TabHeaderSelectedBackColor"))
                {
                    // 43,99,169 is the default of many selected and hover fields, including
                    // TreeViewNodeSelectBackColor, CboSelectItemBackColor and ButtonBackColor. An
                    // override under this key moves only the tab header's selected colour.
                    try
                    {
                        TabHeaderSelectedBackColor = GetSystemColor(ht, "TabHeaderSelectedBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TabHeaderSelectedBackColor"); }
                }
                // Defaults to 51,51,51, darker than the 71,71,71 header. A skin that changes only
                // one of the two changes the contrast between them.
                if (ht.Contains("TabHeaderSplitColor"))
                {
                    try
                    {
                        TabHeaderSplitColor = GetSystemColor(ht, "TabHeaderSplitColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TabHeaderSplitColor"); }
                }

                if (ht.Contains("ScrollBackColor"))
                {
                    // Defaults to 91,120,162. Split only cuts at commas and does not trim, so "91,
                    // 120, 162" hands " 120" and " 162" to ConvertType.StrToInt. The result then
                    // depends on how that call treats the spaces.
                    try
                    {
                        ScrollBackColor = GetSystemColor(ht, "ScrollBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ScrollBackColor"); }
                }

                if (ht.Contains("ScrollBarColor"))
                {
                    try
                    {
                        // A value of "179,179" has no third part. GetSystemColor throws on
                        // colors[2], and the field keeps its initial 179,179,179.
                        ScrollBarColor = GetSystemColor(ht, "ScrollBarColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ScrollBarColor"); }
                }

                // CboBaseColor, CboBackColor and CboBorderColor all start at 71,71,71. A skin that
                // changes only one of the three makes that one differ from the other two.
                if (ht.Contains("CboBaseColor"))
                {
                    try
                    {
                        CboBaseColor = GetSystemColor(ht, "CboBaseColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CboBaseColor"); }
                }

                if (ht.Contains("CboBackColor"))
                {
                    // If the Hashtable holds this key with a null value, Contains is still true.
                    // ht[color].ToString() inside GetSystemColor then throws
                    // NullReferenceException, and this catch records the key name.
                    try
                    {
                        CboBackColor = GetSystemColor(ht, "CboBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CboBackColor"); }
                }

                if (ht.Contains("CboArrowColor"))
                {
                    try
                    {
                        // Defaults to 255,255,255. An override of "0,0,0" is accepted, because
                        // FromArgb allows 0 for every component.
                        CboArrowColor = GetSystemColor(ht, "CboArrowColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CboArrowColor"); }
                }

                // Checked after CboArrowColor, but no block reads another field. Moving it would
                // only change where its message, if any, appears in ColorErrorInfo.
                if (ht.Contains("CboBorderColor"))
                {
                    try
                    {
                        CboBorderColor = GetSystemColor(ht, "CboBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CboBorderColor"); }
                }

                if (ht.Contains("ButtonBackColor"))
                {
                    // Defaults to 43,99,169, the same as SureButtonBackColor. The two come from
                    // different keys, so a skin has to set both to keep generic and confirm
                    // buttons alike.
                    try
                    {
                        ButtonBackColor = GetSystemColor(ht, "ButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ButtonBackColor"); }
                }

                if (ht.Contains("ButtonMouseMoveColor"))
                {
                    try
                    {
                        // Defaults to 70,121,184. The hover shade is not derived from
                        // ButtonBackColor, so changing the back colour alone leaves the hover at
                        // this value.
                        ButtonMouseMoveColor = GetSystemColor(ht, "ButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ButtonMouseMoveColor"); }
                }

                // If ConvertType.StrToInt yields a number above 255 for any part, FromArgb rejects
                // it. The ArgumentException is caught below and the button text stays 255,255,255.
                if (ht.Contains("ButtonForeColor"))
                {
                    try
                    {
                        ButtonForeColor = GetSystemColor(ht, "ButtonForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ButtonForeColor"); }
                }

                if (ht.Contains("TreeViewNodeBackColor"))
                {
                    // Defaults to 80,80,80. Only the first three numbers are used, so
                    // "80,80,80,40" still gives an opaque 80,80,80; this key cannot set
                    // transparency.
                    try
                    {
                        TreeViewNodeBackColor = GetSystemColor(ht, "TreeViewNodeBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TreeViewNodeBackColor"); }
                }

                if (ht.Contains("TreeViewNodeSelectBackColor"))
                {
                    try
                    {
                        // Defaults to 43,99,169. A skin value of "60,104,159" gives red 60, green
                        // 104 and blue 159, in the order written.
                        TreeViewNodeSelectBackColor = GetSystemColor(ht, "TreeViewNodeSelectBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TreeViewNodeSelectBackColor"); }
                }

                // The key uses "For" rather than "Fore", like the field. A file that writes
                // "TreeViewNodeForeColor" is skipped without any message.
                if (ht.Contains("TreeViewNodeForColor"))
                {
                    try
                    {
                        TreeViewNodeForColor = GetSystemColor(ht, "TreeViewNodeForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TreeViewNodeForColor"); }
                }

                // ErrorColor itself can be overridden. Any message shown in this colour uses the
                // skin value from this point on.
                if (ht.Contains("ErrorColor"))
                {
                    // The default is the named Color.Red. An override of "255,0,0" has the same
                    // channels, but it is built by FromArgb rather than taken from the named
                    // colour.
                    try
                    {
                        ErrorColor = GetSystemColor(ht, "ErrorColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ErrorColor"); }
                }

                // HQTitleBackColor sits in the main region, but QuoteDgvTitleBackColor, also
                // 80,80,80, is read much later. Each title bar colour must be set under its own
                // key.
                if (ht.Contains("HQTitleBackColor"))
                {
                    try
                    {
                        HQTitleBackColor = GetSystemColor(ht, "HQTitleBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "HQTitleBackColor"); }
                }
                // Defaults to 255,255,255, the colour used between UpColor and DownColor. It is
                // loaded apart from both, so a skin can change the three in any combination.
                if (ht.Contains("EqualsColor"))
                {
                    try
                    {
                        EqualsColor = GetSystemColor(ht, "EqualsColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "EqualsColor"); }
                }

                // DownColor and UpColor are loaded independently of SpecialDownColor and
                // SpecialUpColor. A skin that sets only one of each pair leaves the other at its
                // default, even though the defaults are equal.
                if (ht.Contains("DownColor"))
                {
                    try
                    {
                        // Defaults to 23,255,23. A skin value of "0,200,0" replaces it with red 0,
                        // green 200 and blue 0.
                        DownColor = GetSystemColor(ht, "DownColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "DownColor"); }
                }
                // If the value reads "254,70", index 2 is missing. The exception is caught here
                // and UpColor stays 254,70,70, while DownColor, handled just before, keeps
                // whatever it received.
                if (ht.Contains("UpColor"))
                {
                    try
                    {
                        UpColor = GetSystemColor(ht, "UpColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "UpColor"); }
                }
                // Its default, 23,255,23, also matches CmsBaseColor, which is read much later from
                // a key of its own.
                if (ht.Contains("SpecialDownColor"))
                {
                    try
                    {
                        SpecialDownColor = GetSystemColor(ht, "SpecialDownColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SpecialDownColor"); }
                }
                if (ht.Contains("SpecialUpColor"))
                {
                    try
                    {
                        // The per-key message names only the key and carries no exception text.
                        // From ColorErrorInfo alone, a bad number, too few parts and a null value
                        // cannot be told apart.
                        SpecialUpColor = GetSystemColor(ht, "SpecialUpColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SpecialUpColor"); }
                }
                // The key is spelled "TopBroder" to match the field name, so the XML must use the
                // same spelling.
                if (ht.Contains("TopBroder"))
                {
                    try
                    {
                        // The assignment replaces the whole struct, so later reads of TopBroder
                        // get the skin's red, green and blue with an alpha of 255. The default is
                        // 83,83,83.
                        TopBroder = GetSystemColor(ht, "TopBroder");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TopBroder"); }
                }

                // Defaults to 80,80,80. MenuSplitContainerBackColor, read in the top-of-form
                // region, starts at 53,53,53 and is a separate key.
                if (ht.Contains("SplitContainerBackColor"))
                {
                    try
                    {
                        SplitContainerBackColor = GetSystemColor(ht, "SplitContainerBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SplitContainerBackColor"); }
                }

                // The trade controls start as back 64, top 71, tip back 128 and tip border 153,
                // all grey. Each is read alone, so a partial skin mixes skin shades with default
                // shades.
                if (ht.Contains("TradeControlBackColor"))
                {
                    try
                    {
                        TradeControlBackColor = GetSystemColor(ht, "TradeControlBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TradeControlBackColor"); }
                }

                // Defaults to 71,71,71, one step lighter than the 64,64,64 back colour read in the
                // block above.
                if (ht.Contains("TradeControlTopColor"))
                {
                    try
                    {
                        TradeControlTopColor = GetSystemColor(ht, "TradeControlTopColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TradeControlTopColor"); }
                }

                // The lookup string is "TradeTipControlBackColor", exactly the field name,
                // whatever the field is drawn on. The default is 128,128,128.
                if (ht.Contains("TradeTipControlBackColor"))
                {
                    try
                    {
                        TradeTipControlBackColor = GetSystemColor(ht, "TradeTipControlBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TradeTipControlBackColor"); }
                }

                // Defaults to 153,153,153, the lightest of the trade tip greys.
                if (ht.Contains("TradeTipBorderColor"))
                {
                    try
                    {
                        TradeTipBorderColor = GetSystemColor(ht, "TradeTipBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TradeTipBorderColor"); }
                }

                // The default is the named Color.White. An override of "255,255,255" gives the
                // same channels, built through FromArgb.
                if (ht.Contains("TradeTipFontColor"))
                {
                    try
                    {
                        TradeTipFontColor = GetSystemColor(ht, "TradeTipFontColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TradeTipFontColor"); }
                }

                // Defaults to 254,74,74. A value of "254,74,74,0" is read as 254,74,74, because
                // the fourth part is dropped.
                if (ht.Contains("PickOrderDateForColor"))
                {
                    try
                    {
                        PickOrderDateForColor = GetSystemColor(ht, "PickOrderDateForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PickOrderDateForColor"); }
                }

                // Defaults to 102,102,102. The quote list body (QuoteDgvBackColor, 53,53,53) and
                // its selected row are separate keys; this block running first has no effect on
                // either value.
                if (ht.Contains("QuoteDgvRowSelectBackColor"))
                {
                    try
                    {
                        QuoteDgvRowSelectBackColor = GetSystemColor(ht, "QuoteDgvRowSelectBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QuoteDgvRowSelectBackColor"); }
                }
                // Defaults to 204,204,204, dimmer than the white IssueDgvTitleForeColor. The two
                // list title texts are set separately.
                if (ht.Contains("QuoteDgvTitleForeColor"))
                {
                    try
                    {
                        QuoteDgvTitleForeColor = GetSystemColor(ht, "QuoteDgvTitleForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QuoteDgvTitleForeColor"); }
                }

                // The three dialog shades step 77, 97 and 107. Each block writes one of them, so a
                // skin can change any one without touching the others.
                if (ht.Contains("ShowDialogTopColor"))
                {
                    try
                    {
                        ShowDialogTopColor = GetSystemColor(ht, "ShowDialogTopColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ShowDialogTopColor"); }
                }

                // No other field defaults to 97,97,97, while ShowDialogTopColor's 77,77,77 is
                // shared with DgvTitleSplitLineColor.
                if (ht.Contains("ShowDialogContentColor"))
                {
                    try
                    {
                        ShowDialogContentColor = GetSystemColor(ht, "ShowDialogContentColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ShowDialogContentColor"); }
                }

                // Defaults to 107,107,107, the same as PendingTopColor3,
                // PendingSelectedBorderColor and PendingReleasedBorderColor. Each of these is read
                // under its own key.
                if (ht.Contains("ShowDialogSplitColor"))
                {
                    try
                    {
                        ShowDialogSplitColor = GetSystemColor(ht, "ShowDialogSplitColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ShowDialogSplitColor"); }
                }

                // The nine LogonChangePwd fields are declared first in the class but loaded here,
                // in the middle of the main region. Declaration order and load order are
                // unrelated.
                if (ht.Contains("LogonChangePwdTitleColor"))
                {
                    try
                    {
                        LogonChangePwdTitleColor = GetSystemColor(ht, "LogonChangePwdTitleColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdTitleColor"); }
                }

                // Defaults to 229,240,254, a very light blue. A value of "229,240" lacks the blue
                // part, fails and keeps this default.
                if (ht.Contains("LogonChangePwdContentColor"))
                {
                    try
                    {
                        LogonChangePwdContentColor = GetSystemColor(ht, "LogonChangePwdContentColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdContentColor"); }
                }

                // Defaults to 168,198,236, the same as LogonChangePwdCancleButtonBackColor. A skin
                // that changes only the text box back colour leaves the cancel button as it was.
                if (ht.Contains("LogonChangePwdTxtBackColor"))
                {
                    try
                    {
                        LogonChangePwdTxtBackColor = GetSystemColor(ht, "LogonChangePwdTxtBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdTxtBackColor"); }
                }

                // Defaults to 80,160,241, and its hover colour, 121,178,240, is read next. The
                // pair only matches when a skin sets both.
                if (ht.Contains("LogonChangePwdSureButtonBackColor"))
                {
                    try
                    {
                        LogonChangePwdSureButtonBackColor = GetSystemColor(ht, "LogonChangePwdSureButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdSureButtonBackColor"); }
                }

                // The value is split on commas only, and ConvertType.StrToInt converts each part.
                // How that call handles spaces or non-digits decides whether this override
                // succeeds.
                if (ht.Contains("LogonChangePwdSureButtonMouseOverColor"))
                {
                    try
                    {
                        LogonChangePwdSureButtonMouseOverColor = GetSystemColor(ht, "LogonChangePwdSureButtonMouseOverColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdSureButtonMouseOverColor"); }
                }

                // "Cancle" in these key names must be matched exactly in the XML.
                if (ht.Contains("LogonChangePwdCancleButtonBackColor"))
                {
                    try
                    {
                        // Defaults to 168,198,236. A successful parse here does not touch
                        // LogonChangePwdTxtBackColor, even though the two start equal.
                        LogonChangePwdCancleButtonBackColor = GetSystemColor(ht, "LogonChangePwdCancleButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdCancleButtonBackColor"); }
                }

                // Defaults to 189,205,225, lighter than the 168,198,236 cancel back colour read in
                // the block above.
                if (ht.Contains("LogonChangePwdCancleButtonMouseOverColor"))
                {
                    try
                    {
                        LogonChangePwdCancleButtonMouseOverColor = GetSystemColor(ht, "LogonChangePwdCancleButtonMouseOverColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdCancleButtonMouseOverColor"); }
                }

                // Defaults to 254,94,94, close to but not equal to TipColor's 252,104,104. This
                // screen's tip colour does not follow TipColor.
                if (ht.Contains("LogonChangePwdTipColor"))
                {
                    try
                    {
                        LogonChangePwdTipColor = GetSystemColor(ht, "LogonChangePwdTipColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdTipColor"); }
                }

                // Defaults to 77,77,77, a dark grey for text on the light content colour. Changing
                // ForeColor does not affect it.
                if (ht.Contains("LogonChangePwdFontForeColor"))
                {
                    try
                    {
                        LogonChangePwdFontForeColor = GetSystemColor(ht, "LogonChangePwdFontForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonChangePwdFontForeColor"); }
                }

                // The "ChanegPwd" keys must be written in the XML exactly as spelled here.
                if (ht.Contains("ChanegPwdTitleColor"))
                {
                    try
                    {
                        // Defaults to 191,191,191. The LogonChangePwd group and this ChanegPwd
                        // group both describe a change-password screen in their summaries, but
                        // they are separate fields with separate keys.
                        ChanegPwdTitleColor = GetSystemColor(ht, "ChanegPwdTitleColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ChanegPwdTitleColor"); }
                }

                // Defaults to 87,160,241, not the 43,99,169 of TabHeaderSelectedBackColor. The two
                // selected-tab colours are set separately.
                if (ht.Contains("ChanegPwdTabPageSelectColor"))
                {
                    try
                    {
                        ChanegPwdTabPageSelectColor = GetSystemColor(ht, "ChanegPwdTabPageSelectColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ChanegPwdTabPageSelectColor"); }
                }

                // A skin value of "230,230,230" yields the same channels as the default, so the
                // field shows no visible change even though the override ran.
                if (ht.Contains("ChanegPwdContentColor"))
                {
                    try
                    {
                        ChanegPwdContentColor = GetSystemColor(ht, "ChanegPwdContentColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ChanegPwdContentColor"); }
                }

                // Defaults to 128,128,128, a default shared with FormBorderColor,
                // CancelButtonBackColor and others, each loaded from its own key.
                if (ht.Contains("ChanegPwdFontColor"))
                {
                    try
                    {
                        ChanegPwdFontColor = GetSystemColor(ht, "ChanegPwdFontColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ChanegPwdFontColor"); }
                }

                // Defaults to 102,102,102, matching TopSetPanelBackColor, which is loaded near the
                // start of this method.
                if (ht.Contains("TopMenuBackColor"))
                {
                    try
                    {
                        TopMenuBackColor = GetSystemColor(ht, "TopMenuBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TopMenuBackColor"); }
                }

                // A skin value equal to the default still goes through a full parse. A typo in it
                // appends a message, although the colour would not have changed.
                if (ht.Contains("FormBorderColor"))
                {
                    try
                    {
                        FormBorderColor = GetSystemColor(ht, "FormBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FormBorderColor"); }
                }

                // Defaults to 64,64,64. The status bar text colour is StatusBarForColor, read in
                // the top-of-form region with a default of white.
                if (ht.Contains("StatusBarBackColor"))
                {
                    try
                    {
                        StatusBarBackColor = GetSystemColor(ht, "StatusBarBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "StatusBarBackColor"); }
                }

                // Defaults to 253,78,81, nearly the same as UnSelectAllButtonMouseMoveBackColor's
                // 243,78,81. Each is its own key.
                if (ht.Contains("RequiredColor"))
                {
                    try
                    {
                        RequiredColor = GetSystemColor(ht, "RequiredColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "RequiredColor"); }
                }

                // Defaults to 252,104,104, the same as the initial value of
                // ReconnectLabelForeColor. A skin value here changes TipColor alone.
                if (ht.Contains("TipColor"))
                {
                    try
                    {
                        TipColor = GetSystemColor(ht, "TipColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TipColor"); }
                }

                // Defaults to 241,87,89. The key carries "For" as in the field name, so
                // "ExitTimeForeColor" would not match.
                if (ht.Contains("ExitTimeForColor"))
                {
                    try
                    {
                        ExitTimeForColor = GetSystemColor(ht, "ExitTimeForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "ExitTimeForColor"); }
                }

                // Defaults to 231,83,74. The other title-bar hover colour, MouseMoveMaxBackColor,
                // is read in the next block with a default of 71,71,71.
                if (ht.Contains("MouseCloseBackColor"))
                {
                    try
                    {
                        MouseCloseBackColor = GetSystemColor(ht, "MouseCloseBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MouseCloseBackColor"); }
                }

                // If ConvertType.StrToInt yields a value outside 0 to 255 for any part, FromArgb
                // rejects it and the field stays 71,71,71.
                if (ht.Contains("MouseMoveMaxBackColor"))
                {
                    try
                    {
                        MouseMoveMaxBackColor = GetSystemColor(ht, "MouseMoveMaxBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MouseMoveMaxBackColor"); }
                }

                // Defaults to 66,66,66, unlike the 128,128,128 of BillPanelBorderColor, which is
                // loaded next.
                if (ht.Contains("HQPanelBorderColor"))
                {
                    try
                    {
                        HQPanelBorderColor = GetSystemColor(ht, "HQPanelBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "HQPanelBorderColor"); }
                }

                // Because it is read after HQPanelBorderColor, a failure here is reported after
                // any HQPanelBorderColor failure in ColorErrorInfo.
                if (ht.Contains("BillPanelBorderColor"))
                {
                    try
                    {
                        BillPanelBorderColor = GetSystemColor(ht, "BillPanelBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BillPanelBorderColor"); }
                }

                // Defaults to 116,147,185, a blue-grey that no other field starts with.
                if (ht.Contains("MouseMoveBackColor"))
                {
                    try
                    {
                        MouseMoveBackColor = GetSystemColor(ht, "MouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MouseMoveBackColor"); }
                }

                // Its summary matches the next field's, but the key string decides which field is
                // written, and this block writes LogonControlBorderColor only. The default is
                // 182,214,253.
                if (ht.Contains("LogonControlBorderColor"))
                {
                    try
                    {
                        LogonControlBorderColor = GetSystemColor(ht, "LogonControlBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonControlBorderColor"); }
                }
                // Defaults to 15,89,171, the darker of the two logon border colours.
                if (ht.Contains("LogonControlMouseMoveBorderColor"))
                {
                    try
                    {
                        LogonControlMouseMoveBorderColor = GetSystemColor(ht, "LogonControlMouseMoveBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonControlMouseMoveBorderColor"); }
                }

                // A three-part value is required: "160,196,240" parses to red 160, green 196 and
                // blue 240, which is the default.
                if (ht.Contains("LogonSplitLineColor"))
                {
                    try
                    {
                        LogonSplitLineColor = GetSystemColor(ht, "LogonSplitLineColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonSplitLineColor"); }
                }

                // Defaults to 76,127,189. The key contains "Min" like the field, and the lookup
                // depends only on this string.
                if (ht.Contains("LogonMouseMoveMinBackColor"))
                {
                    try
                    {
                        LogonMouseMoveMinBackColor = GetSystemColor(ht, "LogonMouseMoveMinBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "LogonMouseMoveMinBackColor"); }
                }

                // Defaults to 77,77,77, equal to ShowDialogTopColor and
                // LogonChangePwdFontForeColor, and loaded apart from both.
                if (ht.Contains("DgvTitleSplitLineColor"))
                {
                    try
                    {
                        DgvTitleSplitLineColor = GetSystemColor(ht, "DgvTitleSplitLineColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "DgvTitleSplitLineColor"); }
                }

                // The five IssueDgv keys share their defaults with the five MebsDgv keys loaded
                // later: 71, 255, 80, 92 and 92. The two lists are skinned separately.
                if (ht.Contains("IssueDgvTitleBackColor"))
                {
                    try
                    {
                        IssueDgvTitleBackColor = GetSystemColor(ht, "IssueDgvTitleBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueDgvTitleBackColor"); }
                }
                // Defaults to white, set against the 71,71,71 title back colour from the block
                // above.
                if (ht.Contains("IssueDgvTitleForeColor"))
                {
                    try
                    {
                        IssueDgvTitleForeColor = GetSystemColor(ht, "IssueDgvTitleForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueDgvTitleForeColor"); }
                }
                // Defaults to 80,80,80, equal to PanelBackColor. Setting PanelBackColor in the
                // skin does not carry over to this list.
                if (ht.Contains("IssueDgvBackColor"))
                {
                    try
                    {
                        IssueDgvBackColor = GetSystemColor(ht, "IssueDgvBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueDgvBackColor"); }
                }
                // Defaults to 92,92,92, the same as the grid colour in the next block. A skin that
                // changes only the selection makes it differ from the grid lines.
                if (ht.Contains("IssueDgvRowSelectBackColor"))
                {
                    try
                    {
                        IssueDgvRowSelectBackColor = GetSystemColor(ht, "IssueDgvRowSelectBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueDgvRowSelectBackColor"); }
                }
                // Any value with three parts in 0 to 255 is accepted, so even "0,0,0" is a valid
                // override of the 92,92,92 default.
                if (ht.Contains("IssueDgvGridColor"))
                {
                    try
                    {
                        IssueDgvGridColor = GetSystemColor(ht, "IssueDgvGridColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "IssueDgvGridColor"); }
                }

                // Defaults to 80,80,80, while the quote list body, QuoteDgvBackColor in the next
                // block, starts darker at 53,53,53.
                if (ht.Contains("QuoteDgvTitleBackColor"))
                {
                    try
                    {
                        QuoteDgvTitleBackColor = GetSystemColor(ht, "QuoteDgvTitleBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QuoteDgvTitleBackColor"); }
                }
                // Defaults to 53,53,53, equal to BackColor, the first key read in this method. The
                // two keys are independent.
                if (ht.Contains("QuoteDgvBackColor"))
                {
                    try
                    {
                        QuoteDgvBackColor = GetSystemColor(ht, "QuoteDgvBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QuoteDgvBackColor"); }
                }
                // Defaults to 71,71,71, one step above the 53,53,53 body colour.
                if (ht.Contains("QuoteDgvGridColor"))
                {
                    try
                    {
                        QuoteDgvGridColor = GetSystemColor(ht, "QuoteDgvGridColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QuoteDgvGridColor"); }
                }
                // Read apart from the other tab header keys near the top. Its default, 66,112,169,
                // matches MenuButtonMoveBackColor and SetButtonMouseMoveColor.
                if (ht.Contains("TabHeaderMouseMoveBackColor"))
                {
                    try
                    {
                        TabHeaderMouseMoveBackColor = GetSystemColor(ht, "TabHeaderMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TabHeaderMouseMoveBackColor"); }
                }
                // The keys keep the "Quto" spelling of the field names.
                if (ht.Contains("QutoF2HoldDetailBackColor"))
                {
                    try
                    {
                        // Defaults to 71,71,71 and is replaced only when
                        // "QutoF2HoldDetailBackColor" exists in the section and parses.
                        QutoF2HoldDetailBackColor = GetSystemColor(ht, "QutoF2HoldDetailBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QutoF2HoldDetailBackColor"); }
                }
                // Defaults to 43,99,169. A parse failure here does not undo
                // QutoF2HoldDetailBackColor, which was set in the block above.
                if (ht.Contains("QutoTopButtonMoveBackColor"))
                {
                    try
                    {
                        QutoTopButtonMoveBackColor = GetSystemColor(ht, "QutoTopButtonMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QutoTopButtonMoveBackColor"); }
                }

                // Loaded apart from the other combo box keys read earlier in the method. The
                // default is 43,99,169.
                if (ht.Contains("CboSelectItemBackColor"))
                {
                    try
                    {
                        CboSelectItemBackColor = GetSystemColor(ht, "CboSelectItemBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CboSelectItemBackColor"); }
                }

                // Defaults to 26,26,26, darker than BackColor's 53,53,53.
                if (ht.Contains("MenuButtonBackColor"))
                {
                    try
                    {
                        MenuButtonBackColor = GetSystemColor(ht, "MenuButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuButtonBackColor"); }
                }
                // Defaults to 142,149,155. The selected counterpart, MenuButtonSelectForColor, is
                // read much later in the top-of-form region.
                if (ht.Contains("MenuButtonUnSelectForColor"))
                {
                    try
                    {
                        MenuButtonUnSelectForColor = GetSystemColor(ht, "MenuButtonUnSelectForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuButtonUnSelectForColor"); }
                }

                // The confirm and cancel buttons each come as a back and hover pair, read in that
                // order. The back default is 43,99,169.
                if (ht.Contains("SureButtonBackColor"))
                {
                    try
                    {
                        SureButtonBackColor = GetSystemColor(ht, "SureButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SureButtonBackColor"); }
                }
                // Defaults to 58,121,200, which differs from ButtonMouseMoveColor's 70,121,184
                // even though both back colours start at 43,99,169.
                if (ht.Contains("SureButtonMouseMoveColor"))
                {
                    try
                    {
                        SureButtonMouseMoveColor = GetSystemColor(ht, "SureButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SureButtonMouseMoveColor"); }
                }
                // Defaults to 128,128,128, with the grey hover 148,148,148 following in the next
                // block.
                if (ht.Contains("CancelButtonBackColor"))
                {
                    try
                    {
                        CancelButtonBackColor = GetSystemColor(ht, "CancelButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CancelButtonBackColor"); }
                }
                // Defaults to 148,148,148, 20 above the cancel back colour in each channel. That
                // gap exists only in the two defaults and is not computed.
                if (ht.Contains("CancelButtonMouseMoveColor"))
                {
                    try
                    {
                        CancelButtonMouseMoveColor = GetSystemColor(ht, "CancelButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CancelButtonMouseMoveColor"); }
                }
                // Defaults to 215,42,45, with the hover 233,85,87 next. This red pair is read
                // under keys separate from UpColor.
                if (ht.Contains("BuyButtonBackColor"))
                {
                    try
                    {
                        BuyButtonBackColor = GetSystemColor(ht, "BuyButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BuyButtonBackColor"); }
                }
                // A value of "233,85,87" parses as red 233, green 85 and blue 87, which equals the
                // default.
                if (ht.Contains("BuyButtonMouseMoveColor"))
                {
                    try
                    {
                        BuyButtonMouseMoveColor = GetSystemColor(ht, "BuyButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BuyButtonMouseMoveColor"); }
                }
                // Defaults to 31,205,31, with the hover 74,226,74 next. Both are independent of
                // DownColor's 23,255,23.
                if (ht.Contains("SellButtonBackColor"))
                {
                    try
                    {
                        SellButtonBackColor = GetSystemColor(ht, "SellButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SellButtonBackColor"); }
                }
                // A failure appends a message naming SellButtonMouseMoveColor and leaves
                // 74,226,74.
                if (ht.Contains("SellButtonMouseMoveColor"))
                {
                    try
                    {
                        SellButtonMouseMoveColor = GetSystemColor(ht, "SellButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SellButtonMouseMoveColor"); }
                }
                // Defaults to 255,97,97. 255 is the largest component FromArgb accepts, so a red
                // part converted to 256 would fail.
                if (ht.Contains("SelectButtonBackColor"))
                {
                    try
                    {
                        SelectButtonBackColor = GetSystemColor(ht, "SelectButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SelectButtonBackColor"); }
                }
                // Defaults to 225,122,122: lower in red but higher in green and blue than the
                // 255,97,97 back colour.
                if (ht.Contains("SelectButtonMouseMoveBackColor"))
                {
                    try
                    {
                        SelectButtonMouseMoveBackColor = GetSystemColor(ht, "SelectButtonMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SelectButtonMouseMoveBackColor"); }
                }

                // Defaults to 63,173,63. The hover, 93,202,93, is 30 higher in red and blue and 29
                // higher in green.
                if (ht.Contains("RefreshButtonBackColor"))
                {
                    try
                    {
                        RefreshButtonBackColor = GetSystemColor(ht, "RefreshButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "RefreshButtonBackColor"); }
                }
                // No link to the refresh back colour is enforced, so a skin can make this hover
                // darker than the button.
                if (ht.Contains("RefreshButtonMouseMoveBackColor"))
                {
                    try
                    {
                        RefreshButtonMouseMoveBackColor = GetSystemColor(ht, "RefreshButtonMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "RefreshButtonMouseMoveBackColor"); }
                }
                // Defaults to 245,52,55, with the hover 243,78,81 read in the next block.
                if (ht.Contains("UnSelectAllButtonBackColor"))
                {
                    try
                    {
                        UnSelectAllButtonBackColor = GetSystemColor(ht, "UnSelectAllButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "UnSelectAllButtonBackColor"); }
                }
                // Defaults to 243,78,81, which equals RequiredColor in green and blue but not in
                // red.
                if (ht.Contains("UnSelectAllButtonMouseMoveBackColor"))
                {
                    try
                    {
                        UnSelectAllButtonMouseMoveBackColor = GetSystemColor(ht, "UnSelectAllButtonMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "UnSelectAllButtonMouseMoveBackColor"); }
                }
                // Defaults to 73,167,247, with the hover 113,182,243 read next.
                if (ht.Contains("SendButtonBackColor"))
                {
                    try
                    {
                        SendButtonBackColor = GetSystemColor(ht, "SendButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SendButtonBackColor"); }
                }
                // A failure leaves 113,182,243 and is reported by key name only.
                if (ht.Contains("SendButtonMouseMoveBackColor"))
                {
                    try
                    {
                        SendButtonMouseMoveBackColor = GetSystemColor(ht, "SendButtonMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SendButtonMouseMoveBackColor"); }
                }
                // Defaults to 82,82,82, equal to PendingTopColor1 but read from a different key.
                if (ht.Contains("UpDownButtonBackColor"))
                {
                    try
                    {
                        UpDownButtonBackColor = GetSystemColor(ht, "UpDownButtonBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "UpDownButtonBackColor"); }
                }
                // Defaults to 132,132,132, 50 above the 82,82,82 back colour.
                if (ht.Contains("UpDownButtonMouseMoveBackColor"))
                {
                    try
                    {
                        UpDownButtonMouseMoveBackColor = GetSystemColor(ht, "UpDownButtonMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "UpDownButtonMouseMoveBackColor"); }
                }

                // Defaults to 71,71,71, with the border 89,89,89 read in the next block.
                if (ht.Contains("TextBoxBackColor"))
                {
                    try
                    {
                        TextBoxBackColor = GetSystemColor(ht, "TextBoxBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TextBoxBackColor"); }
                }
                // Defaults to 89,89,89, a value no other field starts with.
                if (ht.Contains("TextBoxBorderColor"))
                {
                    try
                    {
                        TextBoxBorderColor = GetSystemColor(ht, "TextBoxBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TextBoxBorderColor"); }
                }

                // The four Num keys share their defaults with the combo box keys: base, back and
                // border 71,71,71 and arrow white. They are set apart from the combo box.
                if (ht.Contains("NumBaseColor"))
                {
                    try
                    {
                        NumBaseColor = GetSystemColor(ht, "NumBaseColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "NumBaseColor"); }
                }
                // Starts equal to NumBaseColor at 71,71,71, but the skin can give the two
                // different values.
                if (ht.Contains("NumBackColor"))
                {
                    try
                    {
                        NumBackColor = GetSystemColor(ht, "NumBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "NumBackColor"); }
                }
                // Defaults to white. Writing "255,255,255" in the skin leaves it effectively
                // unchanged.
                if (ht.Contains("NumArrowColor"))
                {
                    try
                    {
                        NumArrowColor = GetSystemColor(ht, "NumArrowColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "NumArrowColor"); }
                }
                // Defaults to 71,71,71; this is the last of the Num group.
                if (ht.Contains("NumBorderColor"))
                {
                    try
                    {
                        NumBorderColor = GetSystemColor(ht, "NumBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "NumBorderColor"); }
                }
                // The four Cms fields start as border 115,115,115, base 23,255,23, hover 43,99,169
                // and back 102,102,102.
                if (ht.Contains("CmsBorderColor"))
                {
                    try
                    {
                        CmsBorderColor = GetSystemColor(ht, "CmsBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CmsBorderColor"); }
                }
                // Defaults to 23,255,23, the same as DownColor. Changing DownColor in the skin
                // does not change this field.
                if (ht.Contains("CmsBaseColor"))
                {
                    try
                    {
                        CmsBaseColor = GetSystemColor(ht, "CmsBaseColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CmsBaseColor"); }
                }
                // Defaults to 43,99,169. A two-part value fails at colors[2] and keeps this
                // default.
                if (ht.Contains("CmsMouseOverColor"))
                {
                    try
                    {
                        CmsMouseOverColor = GetSystemColor(ht, "CmsMouseOverColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CmsMouseOverColor"); }
                }
                // Defaults to 102,102,102 and is the last Cms key read.
                if (ht.Contains("CmsBackColor"))
                {
                    try
                    {
                        CmsBackColor = GetSystemColor(ht, "CmsBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "CmsBackColor"); }
                }

                // Defaults to a light 207,207,207. This is the last key of the main-form region,
                // so its message, if any, comes before any funds-window messages.
                if (ht.Contains("TopRightSplitColor"))
                {
                    try
                    {
                        TopRightSplitColor = GetSystemColor(ht, "TopRightSplitColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TopRightSplitColor"); }
                }
                #endregion

                //资金窗口
                #region 资金窗口
                if (ht.Contains("TotalFundsBackColor"))
                {
                    try
                    {
                        // The six funds keys start at total 208,62,62, pool 72,188,60, available
                        // 43,99,169, frozen 218,131,8, in/out text 255,57,57 and ratio line white.
                        TotalFundsBackColor = GetSystemColor(ht, "TotalFundsBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TotalFundsBackColor"); }
                }
                // A value of "72,188" lacks the blue part and fails, so the pool keeps 72,188,60.
                if (ht.Contains("FundsPoolBackColor"))
                {
                    try
                    {
                        FundsPoolBackColor = GetSystemColor(ht, "FundsPoolBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FundsPoolBackColor"); }
                }
                // Defaults to 43,99,169, shared with many selected colours but loaded only from
                // this key.
                if (ht.Contains("AvailableFundsBackColor"))
                {
                    try
                    {
                        AvailableFundsBackColor = GetSystemColor(ht, "AvailableFundsBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "AvailableFundsBackColor"); }
                }
                // Defaults to 218,131,8. A blue of 8 is valid, because FromArgb accepts 0 to 255.
                if (ht.Contains("FrozenFundsBackColor"))
                {
                    try
                    {
                        FrozenFundsBackColor = GetSystemColor(ht, "FrozenFundsBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FrozenFundsBackColor"); }
                }
                // Defaults to 255,57,57. Its summary covers both money-out and money-in text, so
                // this one key changes both.
                if (ht.Contains("OutFundsForColor"))
                {
                    try
                    {
                        OutFundsForColor = GetSystemColor(ht, "OutFundsForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "OutFundsForColor"); }
                }
                // Defaults to white, the same value as TotalFundsBackColor's neighbours' text
                // colours, but read only under this key.
                if (ht.Contains("TotalFundsLineColor"))
                {
                    try
                    {
                        TotalFundsLineColor = GetSystemColor(ht, "TotalFundsLineColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "TotalFundsLineColor"); }
                }
                #endregion

                #region 主窗体顶部资料
                // Defaults to 53,53,53, the same as BackColor and MenuSplitContainerBackColor.
                // These are three separate keys.
                if (ht.Contains("FormTopBackColor"))
                {
                    try
                    {
                        FormTopBackColor = GetSystemColor(ht, "FormTopBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FormTopBackColor"); }
                }
                // Defaults to white. A failure appends a message naming FormTopForColor and keeps
                // 255,255,255.
                if (ht.Contains("FormTopForColor"))
                {
                    try
                    {
                        FormTopForColor = GetSystemColor(ht, "FormTopForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FormTopForColor"); }
                }
                // Defaults to 43,99,169, like MenuSelectBackColor in the next block.
                if (ht.Contains("FormTopMouseMoveBackColor"))
                {
                    try
                    {
                        FormTopMouseMoveBackColor = GetSystemColor(ht, "FormTopMouseMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "FormTopMouseMoveBackColor"); }
                }
                // Defaults to 43,99,169. The lookup string must equal "MenuSelectBackColor"
                // exactly.
                if (ht.Contains("MenuSelectBackColor"))
                {
                    try
                    {
                        MenuSelectBackColor = GetSystemColor(ht, "MenuSelectBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuSelectBackColor"); }
                }
                // Defaults to 53,53,53, separate from the 80,80,80 SplitContainerBackColor read
                // earlier.
                if (ht.Contains("MenuSplitContainerBackColor"))
                {
                    try
                    {
                        MenuSplitContainerBackColor = GetSystemColor(ht, "MenuSplitContainerBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuSplitContainerBackColor"); }
                }
                // Defaults to white, drawn against the StatusBarBackColor of 64,64,64 read
                // earlier.
                if (ht.Contains("StatusBarForColor"))
                {
                    try
                    {
                        StatusBarForColor = GetSystemColor(ht, "StatusBarForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "StatusBarForColor"); }
                }
                // Defaults to white. The unselected counterpart, 142,149,155, was read earlier in
                // the main region.
                if (ht.Contains("MenuButtonSelectForColor"))
                {
                    try
                    {
                        MenuButtonSelectForColor = GetSystemColor(ht, "MenuButtonSelectForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuButtonSelectForColor"); }
                }
                // Defaults to 66,112,169, the same as TabHeaderMouseMoveBackColor.
                if (ht.Contains("MenuButtonMoveBackColor"))
                {
                    try
                    {
                        MenuButtonMoveBackColor = GetSystemColor(ht, "MenuButtonMoveBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MenuButtonMoveBackColor"); }
                }
                // Defaults to 66,112,169, equal to MenuButtonMoveBackColor in the block above, but
                // set from its own key.
                if (ht.Contains("SetButtonMouseMoveColor"))
                {
                    try
                    {
                        SetButtonMouseMoveColor = GetSystemColor(ht, "SetButtonMouseMoveColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SetButtonMouseMoveColor"); }
                }
                // Defaults to 255,83,83. It is loaded in the top-of-form region, although its
                // declaration is under the quote-window right-menu region.
                if (ht.Contains("QutoShowDialogInfoForColor"))
                {
                    try
                    {
                        QutoShowDialogInfoForColor = GetSystemColor(ht, "QutoShowDialogInfoForColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "QutoShowDialogInfoForColor"); }
                }
                #endregion

                //交易比赛界面的相关颜色
                #region 交易比赛界面的相关颜色
                if (ht.Contains("MebsTopPanelBackColor"))
                {
                    try
                    {
                        // Defaults to 80,80,80, matching IssueTopPanelBackColor but read from a
                        // separate key.
                        MebsTopPanelBackColor = GetSystemColor(ht, "MebsTopPanelBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsTopPanelBackColor"); }
                }
                // Defaults to 71,71,71, the same as IssueDgvTitleBackColor.
                if (ht.Contains("MebsDgvTitleBackColor"))
                {
                    try
                    {
                        MebsDgvTitleBackColor = GetSystemColor(ht, "MebsDgvTitleBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsDgvTitleBackColor"); }
                }
                // Defaults to white, drawn against the 71,71,71 title back colour.
                if (ht.Contains("MebsDgvTitleForeColor"))
                {
                    try
                    {
                        MebsDgvTitleForeColor = GetSystemColor(ht, "MebsDgvTitleForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsDgvTitleForeColor"); }
                }
                // Defaults to 80,80,80. A failure leaves this value and appends the key name.
                if (ht.Contains("MebsDgvBackColor"))
                {
                    try
                    {
                        MebsDgvBackColor = GetSystemColor(ht, "MebsDgvBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsDgvBackColor"); }
                }
                // Defaults to 92,92,92, equal to the grid colour read next.
                if (ht.Contains("MebsDgvRowSelectBackColor"))
                {
                    try
                    {
                        MebsDgvRowSelectBackColor = GetSystemColor(ht, "MebsDgvRowSelectBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsDgvRowSelectBackColor"); }
                }
                // Defaults to 92,92,92 and is the last key of the Mebs group.
                if (ht.Contains("MebsDgvGridColor"))
                {
                    try
                    {
                        MebsDgvGridColor = GetSystemColor(ht, "MebsDgvGridColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "MebsDgvGridColor"); }
                }
                #endregion

                //待成交界面相关颜色
                #region 待成交界面相关颜色
                if (ht.Contains("DgvHighColor"))
                {
                    try
                    {
                        // Defaults to 92,92,92, the same starting value as PendingSearchBackColor
                        // and PendingSearchForeColor.
                        DgvHighColor = GetSystemColor(ht, "DgvHighColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "DgvHighColor"); }
                }
                // Defaults to 92,92,92. An override changes only the search box background.
                if (ht.Contains("PendingSearchBackColor"))
                {
                    try
                    {
                        PendingSearchBackColor = GetSystemColor(ht, "PendingSearchBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingSearchBackColor"); }
                }
                // Starts at 92,92,92, the same value as PendingSearchBackColor. The two only
                // differ once the skin gives each key its own value.
                if (ht.Contains("PendingSearchForeColor"))
                {
                    try
                    {
                        PendingSearchForeColor = GetSystemColor(ht, "PendingSearchForeColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingSearchForeColor"); }
                }
                // Defaults to 230,162,17. A value of "230,162,17" parses to red 230, green 162 and
                // blue 17.
                if (ht.Contains("PendingDetailIDColor"))
                {
                    try
                    {
                        PendingDetailIDColor = GetSystemColor(ht, "PendingDetailIDColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingDetailIDColor"); }
                }
                // Defaults to 252,52,52, close to the 255,57,57 of OutFundsForColor but read
                // separately.
                if (ht.Contains("PendingDetailPriceColor"))
                {
                    try
                    {
                        PendingDetailPriceColor = GetSystemColor(ht, "PendingDetailPriceColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingDetailPriceColor"); }
                }
                // The three top colours start at 82, 102 and 107 grey, and each is read under its
                // own numbered key.
                if (ht.Contains("PendingTopColor1"))
                {
                    try
                    {
                        PendingTopColor1 = GetSystemColor(ht, "PendingTopColor1");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingTopColor1"); }
                }
                // Defaults to 102,102,102. The key ends in "2", and a name without the number
                // would not match.
                if (ht.Contains("PendingTopColor2"))
                {
                    try
                    {
                        PendingTopColor2 = GetSystemColor(ht, "PendingTopColor2");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingTopColor2"); }
                }
                // Defaults to 107,107,107, the same as the two pending border colours that follow.
                if (ht.Contains("PendingTopColor3"))
                {
                    try
                    {
                        PendingTopColor3 = GetSystemColor(ht, "PendingTopColor3");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingTopColor3"); }
                }
                // Defaults to 107,107,107, identical to the released border in the next block
                // until the skin changes one of them.
                if (ht.Contains("PendingSelectedBorderColor"))
                {
                    try
                    {
                        PendingSelectedBorderColor = GetSystemColor(ht, "PendingSelectedBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingSelectedBorderColor"); }
                }
                // Defaults to 107,107,107 and is the last key of the pending group.
                if (ht.Contains("PendingReleasedBorderColor"))
                {
                    try
                    {
                        PendingReleasedBorderColor = GetSystemColor(ht, "PendingReleasedBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "PendingReleasedBorderColor"); }
                }
                #endregion

                #region 网银支付界面相关
                
                // These keys sit in the same "Colors" section as all the others. The region name
                // has no bearing on the lookup.
                if (ht.Contains("BankSpecialButtonMouseEnterColor"))
                {
                    try
                    {
                        // Defaults to 184,215,254, a light blue, and is replaced only by a
                        // three-part value.
                        BankSpecialButtonMouseEnterColor = GetSystemColor(ht, "BankSpecialButtonMouseEnterColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BankSpecialButtonMouseEnterColor"); }
                }
                // Defaults to 60,104,159, darker than the 184,215,254 mouse-enter colour.
                if (ht.Contains("BankSpecialButtonMouseSelectedColor"))
                {
                    try
                    {
                        BankSpecialButtonMouseSelectedColor = GetSystemColor(ht, "BankSpecialButtonMouseSelectedColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BankSpecialButtonMouseSelectedColor"); }
                }
                // Defaults to white, 255,255,255.
                if (ht.Contains("BankSpecialButtonMouseBackColor"))
                {
                    try
                    {
                        BankSpecialButtonMouseBackColor = GetSystemColor(ht, "BankSpecialButtonMouseBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BankSpecialButtonMouseBackColor"); }
                }
                // Defaults to 128,128,128. The key is "BankSpecialMore", without the "Color"
                // suffix the other keys carry.
                if (ht.Contains("BankSpecialMore"))
                {
                    try
                    {
                        BankSpecialMore = GetSystemColor(ht, "BankSpecialMore");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "BankSpecialMore"); }
                }
                #endregion
               
                #region 商品分析窗口
                // Defaults to 102,102,102, the same as CmsBackColor but read from a separate key.
                if (ht.Contains("SaleHQGraphicBackColor"))
                {
                    try
                    {
                        SaleHQGraphicBackColor = GetSystemColor(ht, "SaleHQGraphicBackColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SaleHQGraphicBackColor"); }
                }
                // Defaults to 135,136,136, whose green and blue differ from red by one.
                if (ht.Contains("SaleHQGraphicBorderColor"))
                {
                    try
                    {
                        SaleHQGraphicBorderColor = GetSystemColor(ht, "SaleHQGraphicBorderColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SaleHQGraphicBorderColor"); }
                }

                // The default here has an alpha of 128. An override passes through GetSystemColor,
                // which calls the three-argument FromArgb, so a skin value for this key is always
                // fully opaque.
                if (ht.Contains("SaleHistogramColor"))
                {
                    try
                    {
                        // The default's parts are alpha 128, red 216, green 122 and blue 128. A
                        // skin value of "216,122,128" keeps the same red, green and blue but gives
                        // alpha 255.
                        SaleHistogramColor = GetSystemColor(ht, "SaleHistogramColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SaleHistogramColor"); }
                }

                // Defaults to 151,227,228 and is the last key read. A failure's message is
                // therefore the final text appended, unless the outer catch also fires.
                if (ht.Contains("SaleHQPolyLineColor"))
                {
                    try
                    {
                        SaleHQPolyLineColor = GetSystemColor(ht, "SaleHQPolyLineColor");
                    }
                    catch (Exception) { ColorErrorInfo += string.Format("初始化{0}节点颜色错误！！！", "SaleHQPolyLineColor"); }
                }
                #endregion

            }
            catch (Exception e) { ColorErrorInfo += string.Format("初始化系统颜色出错，错误原因：{0}！！！", e.Message + e.StackTrace); }
        }

        /// <summary>
        /// Reads the value under the given key as comma-separated integers and builds a colour from
        /// the first three. The value is expected to look like "53,53,53".
        /// </summary>
        private static Color GetSystemColor(Hashtable ht, string color)
        {
            // A value with fewer than three parts throws IndexOutOfRangeException when indexed
            // below. Parts beyond the third are ignored, so "255,53,53,53" is read as 255,53,53.
            string[] colors = ht[color].ToString().Split(',');
            // The three parts are passed in order to Color.FromArgb(int, int, int), which takes
            // them as red, green and blue and sets alpha to 255, whatever the local variable names
            // say.
            int A = ConvertType.StrToInt(colors[0]);
            // With "128,216,122" this holds 216, which FromArgb takes as the green channel even
            // though the variable is named Red.
            int Red = ConvertType.StrToInt(colors[1]);
            // Holds the blue channel. A value of "53,53" has no index 2, so this line throws
            // IndexOutOfRangeException and the caller keeps the default.
            int Green = ConvertType.StrToInt(colors[2]);

            // FromArgb throws ArgumentException if any component is outside 0 to 255. For example,
            // "256,0,0" fails here, and the caller records the key and keeps the default.
            return Color.FromArgb(A, Red, Green);
        }
    }
}
