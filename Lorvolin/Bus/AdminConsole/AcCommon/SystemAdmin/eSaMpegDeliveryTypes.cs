namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Uni is 0 and is therefore the default type. UniManual has no summary. NoOfKinds is 3.
    /// </summary>
    public enum eSaMpegDeliveryTypes : int
    {
        /// <summary>
        /// 配信タイプ：簡易マルチ
        /// </summary>
        Uni = 0,

        UniManual = 1,

        /// <summary>
        /// 配信タイプ：マルチキャスト（ＭＰＥＧ ４だけ）
        /// </summary>
        Multi = 2,
        NoOfKinds = 3,
    }
}
