namespace Anonymous.FormsCrossCutting
{
    /// <summary>
    /// Messages of the password-reset request and the action of its route.
    /// </summary>
    public static class StaticStrings
    {
        /// <summary>
        /// Action name of the password-reset route.
        /// </summary>
        public const string ControllerPasswordChange = "ResetPassword";

        /// <summary>
        /// The texts below are Turkish and are shown to the user exactly as written, one for each
        /// stage or outcome of the request.
        /// </summary>
        public const string sendingRequest = "İsteğiniz gönderiliyor, lütfen bekleyin.";
        public const string PassResetOk = "Şifre sıfırlama isteğiniz alındı.";
        public const string MailSended = "Yeni şifrenizi e-posta adresinize gönderdik.";
        public const string AuthErrorUnknown = "İsteğiniz işlenemedi, lütfen tekrar deneyin.";
        public const string AuthErrorBlank = "E-posta adresi geçersiz.";
        public const string AuthErrorNotFound = "Bu e-posta adresiyle kayıtlı bir hesap bulunmuyor.";
        public const string ToManyTryingToLogIn = "Çok fazla istekte bulunuldu, lütfen daha sonra tekrar deneyin.";
        public const string AuthErrorOthers = "Bilinmeyen bir hata oluştu.";
        public const string ErrorOccured = "Sunucuya bağlanırken bir hata oluştu.";
    }
}
