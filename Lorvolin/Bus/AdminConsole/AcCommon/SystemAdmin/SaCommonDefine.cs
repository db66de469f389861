namespace Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin
{
    /// <summary>
    /// Definitions shared by the admin console tools.
    /// </summary>
    public static class SaCommonDefine
    {
        /// <summary>
        /// Special characters allowed, beside letters and digits, in the login user name.
        /// </summary>
        public const string ValidSpecialStringsPSSCTAccessUserName = "-_.";

        /// <summary>
        /// Special characters allowed, beside letters and digits, in the login password.
        /// </summary>
        public const string ValidSpecialStringsPSSCTAccessPassword = "!#$%&()*+,-./:;<=>?@[]^_{|}~";
    }
}
