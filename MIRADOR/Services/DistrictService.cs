/*
 * Service layer for districts, district profiles and district types, all served by one
 * IDistrictRepository. District and profile lookups narrow the repository's queries with filter
 * helpers by id, state or district id. Profile writes run the entity's OnValidate and then call
 * the repository; districts and district types are only read here. The unfiltered district and
 * profile collections are explicit interface members, so callers reach them only through an
 * IDistrictService reference.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class DistrictService : IDistrictService
    {

        IValidationDictionary _valDictionary;

        IDistrictRepository _repository = null;

        /// <summary>
        /// Throws InvalidOperationException for a null repository; the validation dictionary stays
        /// null.
        /// </summary>
        public DistrictService(IDistrictRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Supplies a new DistrictRepository to the two-argument constructor.
        /// </summary>
        public DistrictService(IValidationDictionary daRules)
            : this(daRules, new DistrictRepository())
        {
        }

        public DistrictService(IValidationDictionary daRules, IDistrictRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IDistrictService Members

        public District GetDistrict(int id)
        {
            // Null when no district passes the id filter; InvalidOperationException when more than
            // one does.
            return DistrictFilters.WithId(_repository.GetDistrictCollection(), id).SingleOrDefault();
        }

        /// <summary>
        /// Explicit implementation: on a DistrictService variable only the overload taking stateId
        /// is visible.
        /// </summary>
        IQueryable<District> IDistrictService.GetDistrictCollection()
        {
            return _repository.GetDistrictCollection();
        }

        public IQueryable<District> GetDistrictCollection(int stateId)
        {
            // The state filter is composed onto the query and runs when the caller enumerates it.
            return DistrictFilters.WithState(_repository.GetDistrictCollection(), stateId);
        }
        #endregion

        #region IDistrictProfileService Members

        public void CreateDistrictProfile(DistrictProfile districtProfileToCreate)
        {
            // An exception from OnValidate stops creation before the repository is reached.
            districtProfileToCreate.OnValidate();
            try
            {
                _repository.CreateDistrictProfile(districtProfileToCreate);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }

        public void EditDistrictProfile(DistrictProfile model)
        {
            try
            {
                model.OnValidate();
                _repository.EditDistrictProfile(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch


        }

        public DistrictProfile GetDistrictProfile(int id)
        {
            // Same rule as for districts: null for no match, an exception for several matches.
            return DistrictProfileFilters.WithId(_repository.GetDistrictProfileCollection(), id).SingleOrDefault();
        }

        IQueryable<DistrictProfile> IDistrictService.GetDistrictProfileCollection()
        {
            // Explicit implementation, reachable only through an IDistrictService reference.
            return _repository.GetDistrictProfileCollection();
        }

        public IQueryable<DistrictProfile> GetDistrictProfileCollection(int districtId)
        {
            return DistrictProfileFilters.WithDistrictId(_repository.GetDistrictProfileCollection(), districtId);
        }
        #endregion

        #region IDistrictTypeService Members

        public IQueryable<DistrictType> GetDistrictTypeCollection()
        {
            return _repository.GetDistrictTypeCollection();
        }

        #endregion

    }
}
