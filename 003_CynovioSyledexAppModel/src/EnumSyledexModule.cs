/*
 * Modules that a RemindMark unread count belongs to, numbered from 1.
 */
namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 特卖模块枚举
    /// </summary>
    public enum EnumSyledexModule
    {
        Products=1,
        Order=2,
        Message=3
    }
}
