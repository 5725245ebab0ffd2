/*
 * Holds one stored setting, addressed by user, key and sub-key, with its value as text.
 * PublicSetting.ReadSetting fills the first three to look a value up, for example user "001", key
 * "CAPTION" and sub-key "TASK_INFO_01".
 */
namespace dorteRen.DataContract
{
    public class AppSettingDataContract
    {
        private string _settingUser;
        private string _settingKey;
        private string _subKey;
        private string _settingValue;

        public string settingUser
        {
            get { return _settingUser; }
            set { _settingUser = value; }
        }

        public string settingKey
        {
            get { return _settingKey; }
            set { _settingKey = value; }
        }

        public string subKey
        {
            get { return _subKey; }
            set { _subKey = value; }
        }

        public string settingValue
        {
            get { return _settingValue; }
            set { _settingValue = value; }
        }
    }
}
