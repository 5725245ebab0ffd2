/*
 * Holds interface captions and numbering settings as process-wide static fields. They are seeded
 * with built-in defaults and overwritten by LoadCaption from stored settings. Each read goes
 * through ReadSetting, which asks SettingManager for user "001", a key and a sub-key. The key is
 * "CAPTION" for labels and "SETTING" for number prefixes and auto flags. When nothing comes back,
 * the value already in the field is kept. Program.Main calls LoadCaption once, after a successful
 * login.
 */
using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// Captions, number prefixes and auto-number flags, read from the app settings that
    /// frmTitleSetting writes (user 001, key CAPTION or SETTING).
    /// </summary>
    public static class PublicSetting
    {
        /// <summary>
        /// Initial values are the fallbacks LoadCaption passes to ReadSetting, so they show
        /// whenever no caption is stored.
        /// </summary>
        public static string customerInfo01 = "其它信息1";
        public static string customerInfo02 = "其它信息2";
        public static string customerSortgroup1 = "类别1";
        public static string customerSortgroup2 = "类别2";
        public static string customerSortgroup3 = "类别3";
        public static string customerSortgroup4 = "类别4";
        public static string customerSortgroup5 = "类别5";
        /// <summary>
        /// Prefix and auto fields have no initial value, so they stay null unless a SETTING entry
        /// exists.
        /// </summary>
        public static string customerNumberPrefix;
        public static string customerNumberAuto;
        public static string machineInfo01 = "其它信息1";
        public static string machineInfo02 = "其它信息2";
        public static string machineSortgroup1 = "类别1";
        public static string machineSortgroup2 = "类别2";
        public static string machineSortgroup3 = "类别3";
        public static string machineSortgroup4 = "类别4";
        public static string machineSortgroup5 = "类别5";
        public static string machineNumberPrefix;
        public static string machineNumberAuto;
        public static string technicianInfo01 = "其它信息1";
        public static string technicianInfo02 = "其它信息2";
        public static string technicianSortgroup1 = "类别1";
        public static string technicianSortgroup2 = "类别2";
        public static string technicianSortgroup3 = "类别3";
        public static string technicianSortgroup4 = "类别4";
        public static string technicianSortgroup5 = "类别5";
        public static string technicianNumberPrefix;
        public static string technicianNumberAuto;
        public static string articleInfo01 = "其它信息1";
        public static string articleInfo02 = "其它信息2";
        public static string articleSortgroup1 = "类别1";
        public static string articleSortgroup2 = "类别2";
        public static string articleSortgroup3 = "类别3";
        public static string articleSortgroup4 = "类别4";
        public static string articleSortgroup5 = "类别5";
        public static string articleNumberPrefix;
        public static string articleNumberAuto;
        /// <summary>
        /// Tasks have four info captions, three symptom and three action captions, and no sort
        /// groups, unlike the other four groups.
        /// </summary>
        public static string taskInfo01 = "其它信息1";
        public static string taskInfo02 = "其它信息2";
        public static string taskInfo03 = "其它信息3";
        public static string taskInfo04 = "其它信息4";
        public static string taskSymptomCode1 = "故障1";
        public static string taskSymptomCode2 = "故障2";
        public static string taskSymptomCode3 = "故障3";
        public static string taskActionCode1 = "维修1";
        public static string taskActionCode2 = "维修2";
        public static string taskActionCode3 = "维修3";
        public static string taskNumberPrefix;
        public static string taskNumberAuto;

        /// <summary>
        /// 读取界面标题和编号设置
        /// </summary>
        public static void LoadCaption()
        {
            // Each field passes its own current value as the fallback, so a missing stored caption
            // leaves the default in place. With nothing stored, customerInfo01 keeps its initial
            // text.
            customerInfo01 = ReadSetting("CAPTION", "CUSTOMER_INFO_01", customerInfo01);
            customerInfo02 = ReadSetting("CAPTION", "CUSTOMER_INFO_02", customerInfo02);
            customerSortgroup1 = ReadSetting("CAPTION", "CUSTOMER_SORTGROUP_1", customerSortgroup1);
            customerSortgroup2 = ReadSetting("CAPTION", "CUSTOMER_SORTGROUP_2", customerSortgroup2);
            customerSortgroup3 = ReadSetting("CAPTION", "CUSTOMER_SORTGROUP_3", customerSortgroup3);
            customerSortgroup4 = ReadSetting("CAPTION", "CUSTOMER_SORTGROUP_4", customerSortgroup4);
            customerSortgroup5 = ReadSetting("CAPTION", "CUSTOMER_SORTGROUP_5", customerSortgroup5);
            // Here the fallback is null on first load, so a missing CUSTOMER_NUMBER_PREFIX leaves
            // customerNumberPrefix null, not empty.
            customerNumberPrefix = ReadSetting("SETTING", "CUSTOMER_NUMBER_PREFIX", customerNumberPrefix);
            customerNumberAuto = ReadSetting("SETTING", "CUSTOMER_NUMBER_AUTO", customerNumberAuto);
            // The machine, technician and article blocks follow the same nine-read layout as
            // customers. Each group makes one lookup per line, 48 lookups in all.
            machineInfo01 = ReadSetting("CAPTION", "MACHINE_INFO_01", machineInfo01);
            machineInfo02 = ReadSetting("CAPTION", "MACHINE_INFO_02", machineInfo02);
            machineSortgroup1 = ReadSetting("CAPTION", "MACHINE_SORTGROUP_1", machineSortgroup1);
            machineSortgroup2 = ReadSetting("CAPTION", "MACHINE_SORTGROUP_2", machineSortgroup2);
            machineSortgroup3 = ReadSetting("CAPTION", "MACHINE_SORTGROUP_3", machineSortgroup3);
            machineSortgroup4 = ReadSetting("CAPTION", "MACHINE_SORTGROUP_4", machineSortgroup4);
            machineSortgroup5 = ReadSetting("CAPTION", "MACHINE_SORTGROUP_5", machineSortgroup5);
            machineNumberPrefix = ReadSetting("SETTING", "MACHINE_NUMBER_PREFIX", machineNumberPrefix);
            machineNumberAuto = ReadSetting("SETTING", "MACHINE_NUMBER_AUTO", machineNumberAuto);
            technicianInfo01 = ReadSetting("CAPTION", "TECHNICIAN_INFO_01", technicianInfo01);
            technicianInfo02 = ReadSetting("CAPTION", "TECHNICIAN_INFO_02", technicianInfo02);
            technicianSortgroup1 = ReadSetting("CAPTION", "TECHNICIAN_SORTGROUP_1", technicianSortgroup1);
            technicianSortgroup2 = ReadSetting("CAPTION", "TECHNICIAN_SORTGROUP_2", technicianSortgroup2);
            technicianSortgroup3 = ReadSetting("CAPTION", "TECHNICIAN_SORTGROUP_3", technicianSortgroup3);
            technicianSortgroup4 = ReadSetting("CAPTION", "TECHNICIAN_SORTGROUP_4", technicianSortgroup4);
            technicianSortgroup5 = ReadSetting("CAPTION", "TECHNICIAN_SORTGROUP_5", technicianSortgroup5);
            technicianNumberPrefix = ReadSetting("SETTING", "TECHNICIAN_NUMBER_PREFIX", technicianNumberPrefix);
            technicianNumberAuto = ReadSetting("SETTING", "TECHNICIAN_NUMBER_AUTO", technicianNumberAuto);
            articleInfo01 = ReadSetting("CAPTION", "ARTICLE_INFO_01", articleInfo01);
            articleInfo02 = ReadSetting("CAPTION", "ARTICLE_INFO_02", articleInfo02);
            articleSortgroup1 = ReadSetting("CAPTION", "ARTICLE_SORTGROUP_1", articleSortgroup1);
            articleSortgroup2 = ReadSetting("CAPTION", "ARTICLE_SORTGROUP_2", articleSortgroup2);
            articleSortgroup3 = ReadSetting("CAPTION", "ARTICLE_SORTGROUP_3", articleSortgroup3);
            articleSortgroup4 = ReadSetting("CAPTION", "ARTICLE_SORTGROUP_4", articleSortgroup4);
            articleSortgroup5 = ReadSetting("CAPTION", "ARTICLE_SORTGROUP_5", articleSortgroup5);
            articleNumberPrefix = ReadSetting("SETTING", "ARTICLE_NUMBER_PREFIX", articleNumberPrefix);
            articleNumberAuto = ReadSetting("SETTING", "ARTICLE_NUMBER_AUTO", articleNumberAuto);
            taskInfo01 = ReadSetting("CAPTION", "TASK_INFO_01", taskInfo01);
            taskInfo02 = ReadSetting("CAPTION", "TASK_INFO_02", taskInfo02);
            taskInfo03 = ReadSetting("CAPTION", "TASK_INFO_03", taskInfo03);
            taskInfo04 = ReadSetting("CAPTION", "TASK_INFO_04", taskInfo04);
            // These sub-keys end in a single digit (_1), while the info sub-keys use two (_01).
            // The stored sub-key must match this exact text, or the default stays.
            taskSymptomCode1 = ReadSetting("CAPTION", "TASK_SYMPTOM_CODE_1", taskSymptomCode1);
            taskSymptomCode2 = ReadSetting("CAPTION", "TASK_SYMPTOM_CODE_2", taskSymptomCode2);
            taskSymptomCode3 = ReadSetting("CAPTION", "TASK_SYMPTOM_CODE_3", taskSymptomCode3);
            taskActionCode1 = ReadSetting("CAPTION", "TASK_ACTION_CODE_1", taskActionCode1);
            taskActionCode2 = ReadSetting("CAPTION", "TASK_ACTION_CODE_2", taskActionCode2);
            taskActionCode3 = ReadSetting("CAPTION", "TASK_ACTION_CODE_3", taskActionCode3);
            taskNumberPrefix = ReadSetting("SETTING", "TASK_NUMBER_PREFIX", taskNumberPrefix);
            taskNumberAuto = ReadSetting("SETTING", "TASK_NUMBER_AUTO", taskNumberAuto);
        }

        /// <summary>
        /// A setting that is not stored leaves the current value.
        /// </summary>
        public static string ReadSetting(string settingKey, string subKey, string currentValue)
        {
            // Builds a new SettingManager for every read, with the user fixed to "001". Only the
            // key and sub-key vary between calls.
            CallResultDataContract result = new SettingManager().GetAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = settingKey, subKey = subKey });
            // On a true result, the payload's string form becomes the setting. On a false result,
            // the caller's value comes back unchanged. For example, ReadSetting("SETTING",
            // "TASK_NUMBER_AUTO", null) returns null when nothing is stored.
            return result.Reslut ? result.ReslutObject.ToString() : currentValue;
        }
    }
}
