/*
 * Client proxy whose constructor sets the inherited service-name and dataset-name fields to the
 * server claim-header class and the claim-header dataset.
 */
using PrivoVik.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    ///  出货清单
    /// </summary>
    public class CBizClaimList : CClients
    {
        public CBizClaimList()
            : base()
        {
            m_BizServiceName = "PrivoVik.Shipping.Server.CBizSmClaimHeader";
            m_DsName = "PrivoVik.Shipping.Common.CDsSmClaimHeader";
        }
    }
}
