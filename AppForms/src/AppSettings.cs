using System.Configuration;

namespace App
{
    /// <summary>
    /// The user's saved settings: image caching, the one-time upgrade flag and the remembered sign-in.
    /// </summary>
    internal sealed class AppSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads goes through one
        /// lock.
        /// </summary>
        internal static AppSettings Default { get; } = (AppSettings)Synchronized(new AppSettings());

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool IsCaching
        {
            // The stored key is the property name, so renaming a property stops its previously
            // saved value from being read.
            get => (bool)this[nameof(IsCaching)];
            set => this[nameof(IsCaching)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool UpdateSettings
        {
            get => (bool)this[nameof(UpdateSettings)];
            set => this[nameof(UpdateSettings)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string EMail
        {
            get => (string)this[nameof(EMail)];
            set => this[nameof(EMail)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password
        {
            get => (string)this[nameof(Password)];
            set => this[nameof(Password)] = value;
        }
    }
}
