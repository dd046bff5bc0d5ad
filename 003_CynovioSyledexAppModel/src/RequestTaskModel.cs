/*
 * Carries a user's pending counts (addable and on-sale products, unread messages, unpaid orders),
 * an income figure and the login status record.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    public class RequestTaskModel
    {
        public int ProductAddableCount { get; set; }

        public int ProductOnsaleCount { get; set; }

        public int MessageWaitReadCount { get; set; }

        public int OrderWaitPayCount { get; set; }

        public double Income { get; set; }

        public AppStatus LoginStatus { get; set; }
    }
}
