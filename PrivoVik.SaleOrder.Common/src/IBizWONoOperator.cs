namespace PrivoVik.SaleOrder.Common
{
   using System.Data;

   /// <summary>
   /// Summary description for IBizWONoOperator.
   /// </summary>
   public interface IBizWONoOperator
   {
      /// <summary>
      /// Same two members as IBizRpAllocationEventOperator.
      /// </summary>
      DataSet SearchWONo(string filter);
      /// <summary>
      /// Returns a DataSet in place of the one passed in.
      /// </summary>
      DataSet Update(DataSet ds);
   }
}
