/*
 * Declares an internet warranty lookup whose Get reports no result.
 */
using static CommonLoader.Receiver;

namespace CommonLoader
{
    public class GetWarrantybyInternet
    {
        public bool Get(System.IO.TextWriter log, Receiver.ProductTypesEnum productType, string serialNumber, ref string partNumber, ref int year, ref int month, ref int day, ref string errorMessage)
        {
            // Every call returns false and leaves all ref arguments unchanged.
            return false;
        }


    }
}
