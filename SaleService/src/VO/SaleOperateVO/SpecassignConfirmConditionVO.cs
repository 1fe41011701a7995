namespace SaleService.VO.SaleOperateVO
{
    /// <summary>
    /// 定向配货确认条件
    /// </summary>
    public class SpecassignConfirmConditionVO
    {
        /// <summary>
        /// Starts empty, so an unset UploadID reads as an empty string, not null.
        /// </summary>
        private string UI = string.Empty;//<!--上传编号-->

        /// <summary>
        /// 上传编号
        /// </summary>
        public string UploadID
        {
            get { return UI; }
            set { UI = value; }
        }
    }
}
