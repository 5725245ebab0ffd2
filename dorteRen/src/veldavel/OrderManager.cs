namespace dorteRen.veldavel
{
    /// <summary>
    /// 合同管理
    /// </summary>
    class OrderManager
    {
    }
}
