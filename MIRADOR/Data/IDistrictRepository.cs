/*
 * Contract for three district entities: districts, district profiles and district types. Each one
 * has the same five operations: create one, create from a list, delete, edit, and return a
 * queryable collection. Each group of methods takes only its own entity type, so callers change
 * each set separately.
 */
using System.Linq;

namespace MIRADOR.Data {
    public interface IDistrictRepository {
        void CreateDistrict(District districtToCreate);
        void CreateDistrict(System.Collections.Generic.List<District> districtList);
        void DeleteDistrict(District districtToDelete);
        void EditDistrict(District districtToEdit);
        IQueryable<District> GetDistrictCollection();

        /// <summary>
        /// Profile operations repeat the district set above but take DistrictProfile instances and
        /// return a DistrictProfile queryable.
        /// </summary>
        void CreateDistrictProfile(DistrictProfile districtProfileToCreate);
        void CreateDistrictProfile(System.Collections.Generic.List<DistrictProfile> districtProfileList);
        void DeleteDistrictProfile(DistrictProfile districtProfileToDelete);
        void EditDistrictProfile(DistrictProfile districtProfileToEdit);
        IQueryable<DistrictProfile> GetDistrictProfileCollection();

        /// <summary>
        /// District type operations follow the same five-method pattern for DistrictType.
        /// </summary>
        void CreateDistrictType(DistrictType districtTypeToCreate);
        void CreateDistrictType(System.Collections.Generic.List<DistrictType> districtTypeList);
        void DeleteDistrictType(DistrictType districtTypeToDelete);
        void EditDistrictType(DistrictType districtTypeToEdit);
        IQueryable<DistrictType> GetDistrictTypeCollection();
    }
}
