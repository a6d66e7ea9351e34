/*
 * Static helper that forwards bill-sequence requests to a server object, created by type name on
 * first use and kept in a static field.
 */
#region Using directives

using PrivoVik.Common;


#endregion

namespace PrivoVik.BaseData.Common
{
	public class CBillSequenceUtil
	{
        private static IBizGetBillSequence m_bizGetBillSequence = null;
        private static IBizGetBillSequence bizGetBillSequence
        {
            get
            {
                if (m_bizGetBillSequence == null)
                {
                    // If the created object is null, the field stays null, so the next access
                    // tries to create it again.
                    m_bizGetBillSequence = (IBizGetBillSequence)CApp.CreateObject("PrivoVik.BaseData.Server.CBizGetBillSequence");
                }
                return m_bizGetBillSequence;
            }
        }

		public static string GetBillSequence(string systemNo, string officeId, string replace)
		{
            string billSequenceId;
            // The out sequence id is discarded here; callers who need it use GetBillSequenceid.
            return bizGetBillSequence.GetBillSequence(systemNo, officeId, replace, out billSequenceId);
		}

        public static string GetBillSequenceid(string systemNo, string officeId)
        {
            return bizGetBillSequence.GetBillSequenceid(systemNo, officeId);
        }
	}
}
