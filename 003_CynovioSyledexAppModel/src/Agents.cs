/*
 * Plain holder for an agent's user id, real name and mobile number.
 */
namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 代理信息
    /// </summary>
    public class Agents
    {
        public long UserId { get; set; }
        public string RealName { get; set; }
        public string Mobile { get; set; }
    }
}
