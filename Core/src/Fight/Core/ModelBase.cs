/*
 * Base class shared by model types; it holds only one prefix string constant.
 */
namespace Fight.Core
{
    /// <summary>
    /// 统一管理需用到的model类
    /// </summary>
    public class ModelBase
    {
        public static string C_MODEL = "Model_";

    }
}
