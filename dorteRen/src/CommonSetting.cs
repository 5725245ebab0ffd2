/*
 * Holds one process-wide connection string in a mutable static field.
 */
namespace dorteRen
{
    public static class CommonSetting
    {
        public static string ConnectionString;
    }
}
