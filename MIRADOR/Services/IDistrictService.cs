/*
 * Groups the data operations for districts, district types and district profiles behind one
 * interface. Each has a single create, a list create, delete, edit, fetch by id and a queryable
 * collection. Districts and profiles also have filtered collection overloads, keyed by a state id
 * and a district id respectively.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IDistrictService
    {
        void CreateDistrict(District model);
        void CreateDistrict(List<District> model);
        void DeleteDistrict(District model);
        void EditDistrict(District model);
        District GetDistrict(int id);
        IQueryable<District> GetDistrictCollection();
        /// <summary>
        /// This overload takes a state id, not a district id, as its filter.
        /// </summary>
        IQueryable<District> GetDistrictCollection(int stateId);

        void CreateDistrictType(DistrictType model);
        void CreateDistrictType(List<DistrictType> model);
        void DeleteDistrictType(DistrictType model);
        void EditDistrictType(DistrictType model);
        DistrictType GetDistrictType(int id);
        IQueryable<DistrictType> GetDistrictTypeCollection();

        void CreateDistrictProfile(DistrictProfile model);
        void CreateDistrictProfile(List<DistrictProfile> model);
        void DeleteDistrictProfile(DistrictProfile model);
        void EditDistrictProfile(DistrictProfile model);
        DistrictProfile GetDistrictProfile(int id);
        IQueryable<DistrictProfile> GetDistrictProfileCollection();
        /// <summary>
        /// Narrows profiles by the owning district's id; pass a district id here, not a profile id.
        /// </summary>
        IQueryable<DistrictProfile> GetDistrictProfileCollection(int districtId);
    }
}
