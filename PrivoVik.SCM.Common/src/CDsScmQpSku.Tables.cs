// Added for this project: typed-table access that callers of CDsScmQpSku use.
using System.Data;

namespace PrivoVik.SCM.Common
{
	public partial class CDsScmQpSku
	{
		public DataTable scm_qp_sku
		{
			get { return Tables["scm_qp_sku"]; }
		}
	}
}
