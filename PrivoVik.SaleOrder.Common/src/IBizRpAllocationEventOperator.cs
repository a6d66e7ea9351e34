namespace PrivoVik.SaleOrder.Common
{
   using System.Data;

   /// <summary>
   /// Summary description for IBizRpAllocationEventOperator.
   /// </summary>
   public interface IBizRpAllocationEventOperator
   {
      /// <summary>
      /// Same two members as IBizWONoOperator.
      /// </summary>
      DataSet SearchWONo(string filter);
      /// <summary>
      /// Returns a DataSet in place of the one passed in.
      /// </summary>
      DataSet Update(DataSet ds);
   }
}
