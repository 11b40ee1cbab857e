/*
 * Extension methods that narrow an IQueryable of Address, each adding one Where clause and
 * returning the query so calls chain, as in qry.WithState(5).WithZip(zip). Chained filters combine
 * as a logical AND. Nothing is enumerated here, so the query runs only when the caller enumerates
 * it. Most filters test one key or field for equality; two take an id array or a Faculty instead.
 */
using System;
using System.Linq;

namespace MIRADOR.Data
{
    public static class AddressFilters
    {
        public static IQueryable<Address> WithId(this IQueryable<Address> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        public static IQueryable<Address> WithAddressType(this IQueryable<Address> qry, int AddressTypeId)
        {
            return qry.Where(result => result.AddressTypeId == AddressTypeId);
        }
        
        public static IQueryable<Address> WithCity(this IQueryable<Address> qry, int CityId)
        {
            return qry.Where(result => result.CityId == CityId);
        }
        
        public static IQueryable<Address> WithCounty(this IQueryable<Address> qry, int CountyId)
        {
            return qry.Where(result => result.CountyId == CountyId);
        }
        
        public static IQueryable<Address> WithDistrict(this IQueryable<Address> qry, int DistrictId)
        {
            return qry.Where(result => result.DistrictId == DistrictId);
        }
        
        /// <summary>
        /// Keeps addresses whose Id appears in addressIds. An empty array matches nothing, and
        /// repeated ids do not repeat rows.
        /// </summary>
        public static IQueryable<Address> WithSchool(this IQueryable<Address> qry, int[] addressIds)
        {
            return qry.Where(result => addressIds.Contains(result.Id));
        }

        public static IQueryable<Address> WithState(this IQueryable<Address> qry, int StateId)
        {
            return qry.Where(result => result.StateId == StateId);
        }        
        
        public static IQueryable<Address> WithPhone(this IQueryable<Address> qry, string phoneNum)
        {
            return qry.Where(result => result.Phone == phoneNum);
        }

        public static IQueryable<Address> WithZip(this IQueryable<Address> qry, string Zip)
        {
            return qry.Where(result => result.Zip == Zip);
        }

        /// <summary>
        /// The lambda captures teacher itself, so PrimaryAddressId is read when the query runs, not
        /// at this call.
        /// </summary>
        public static IQueryable<Address> WithTeacher(this IQueryable<Address> qry, Faculty teacher)
        {
            return qry.Where(result => result.Id == teacher.PrimaryAddressId);

        }
    }
}
