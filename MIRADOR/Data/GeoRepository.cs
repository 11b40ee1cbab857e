/*
 * Maps the caller's Address, AddressType, Locale and State models to and from the LINQ to SQL rows
 * in SqlRepository.DataContext. The address writes open a context per call, find an existing row
 * or build a new one, copy model fields onto it through SyncAddress, queue it for insert when its
 * Id is still zero, submit, then copy the row's Id back onto the model. The read methods return
 * deferred IQueryable projections, so each query runs only when the caller enumerates it, against
 * the context created inside that method.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;

namespace MIRADOR.Data
{
    public class GeoRepository : IGeoRepository
    {
        /// <summary>
        /// A null model is ignored. A model with an Id of zero or less goes to CreateAddress, which
        /// matches on street and city instead of on the key. For Id 42 with no row 42 in the table,
        /// SyncAddress does not copy Id, so the new row is not given 42; the model's Id is then
        /// overwritten with whatever key the row holds after the submit.
        /// </summary>
        public void EditAddress(Address model)
        {
            using (var db = new SqlRepository.DataContext())
            {
                if (model != null)
                {
                    if (model.Id > 0)
                    {
                        // SingleOrDefault returns null when no row has this key, so a fresh entity
                        // is used in its place and inserted.
                        var entity = db.Addresses.Where(a => a.Id == model.Id).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.Address();
                        SyncAddress(entity, model);
                        // A row loaded by the query is already tracked and only needs
                        // SubmitChanges. Its Id equals model.Id, which is above zero. Only the
                        // freshly built entity, whose Id is still at its default of zero, must be
                        // queued for insert.
                        if (entity.Id == 0)
                            db.Addresses.InsertOnSubmit(entity);
                        db.SubmitChanges();
                        model.Id = entity.Id;
                    }
                    else
                    {
                        CreateAddress(model);
                    }
                }
            }
        }
        public void CreateAddress(Address model)
        {
            using (var db = new SqlRepository.DataContext())
            {
                if (model != null)
                {
                    // Address_1 and City together act as the lookup key. Creating an address whose
                    // street line and city match an existing row overwrites that row instead of
                    // adding a second one. SingleOrDefault throws if two rows already share that
                    // pair.
                    var entity = db.Addresses.Where(a => (a.Address_1 == model.Address_1) && (a.City == model.City)).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.Address();
                    SyncAddress(entity, model);
                    if (entity.Id == 0)
                        db.Addresses.InsertOnSubmit(entity);
                    db.SubmitChanges();
                    // Writing the key back lets a later EditAddress call on the same model take
                    // the Id > 0 branch and reach this row.
                    model.Id = entity.Id;
                }
            }
        }
        public void CreateAddress(List<Address> entity)
        {
            throw new NotImplementedException();
        }
        public void DeleteAddress(Address entity)
        {
            throw new NotImplementedException();
        }
        public IQueryable<Address> GetAddressCollection()
        {
            var db = new SqlRepository.DataContext();
            // Nothing runs here: the projection is translated to SQL only when enumerated, so
            // filters the caller adds afterwards are applied in the database rather than in
            // memory.
            return from a in db.Addresses
                   select new Address
                              {
                                  Id = a.Id,
                                  Address_1 = a.Address_1,
                                  Address_2 = a.Address_2,
                                  Address_3 = a.Address_3,
                                  Address_4 = a.Address_4,
                                  AddressTypeId = a.AddressTypeId,
                                  City = a.City,
                                  CityId = a.CityId,
                                  CountyId = a.CountyId,
                                  DistrictId = a.DistrictId,
                                  StateId = a.StateId,
                                  Phone = a.Phone,
                                  Zip = a.Zip
                              };
        }

        /// <summary>
        /// Copies eight model fields onto the entity and stamps ModifiedDate with the local clock
        /// on every call, so even an unchanged model produces an update of that column. Id is not
        /// copied; key handling stays with the callers.
        /// </summary>
        private MIRADOR.Data.SqlRepository.Address SyncAddress(MIRADOR.Data.SqlRepository.Address entity, Address model)
        {
            entity.Active = model.Active;
            entity.Address_1 = model.Address_1;
            entity.City = model.City;
            entity.County = model.County;
            entity.ModifiedDate = DateTime.Now;
            entity.ModifiedBy = model.ModifiedBy;
            entity.Phone = model.Phone;
            entity.StateId = model.StateId;
            entity.Zip = model.Zip;
            return entity;
        }
        public IQueryable<AddressType> GetAddressTypeCollection()
        {
            var db = new SqlRepository.DataContext();
            // Exposes only Code and Id from each address type row.
            return from type in db.AddressTypes
                   select new AddressType
                              {
                                  Code = type.Code,
                                  Id = type.Id
                              };
        }
        public void EditAddressType(AddressType entity)
        {
            throw new NotImplementedException();
        }
        public void CreateAddressType(AddressType entity)
        {
            throw new NotImplementedException();
        }
        public void CreateAddressType(List<AddressType> entity)
        {
            throw new NotImplementedException();
        }
        public void DeleteAddressType(AddressType entity)
        {
            throw new NotImplementedException();
        }
        public IQueryable<City> GetCityCollection()
        {
            throw new NotImplementedException();
        }
        public IQueryable<Country> GetCountryCollection()
        {
            throw new NotImplementedException();
        }
        public IQueryable<County> GetCountyCollection()
        {
            throw new NotImplementedException();
        }
        public IQueryable<Site> GetSiteCollection()
        {
            throw new NotImplementedException();
        }
        public IQueryable<SiteType> GetSiteTypeCollection()
        {
            throw new NotImplementedException();
        }
        public void EditCountry(Country entity)
        {
            throw new NotImplementedException();
        }
        public void CreateCountry(Country entity)
        {
            throw new NotImplementedException();
        }
        public void CreateCountry(List<Country> entity)
        {
            throw new NotImplementedException();
        }
        public void DeleteCountry(Country entity)
        {
            throw new NotImplementedException();
        }
        public IQueryable<Locale> GetLocaleCollection()
        {
            var db = new SqlRepository.DataContext();
            // Same deferred pattern as the address query, projecting Code, LocaleTypeId and Id.
            return from locale in db.Locales
                   select new Locale
                              {
                                  Code = locale.Code,
                                  LocaleTypeId = locale.LocaleTypeId,
                                  Id = locale.Id,
                              };
        }
        public void EditLocale(Locale entity)
        {
            throw new NotImplementedException();
        }
        public void CreateLocale(Locale entity)
        {
            throw new NotImplementedException();
        }
        public void CreateLocale(List<Locale> entity)
        {
            throw new NotImplementedException();
        }
        public void DeleteLocale(Locale entity)
        {
            throw new NotImplementedException();
        }
        public IQueryable<State> GetStateCollection()
        {
            var db = new SqlRepository.DataContext();
            // Column and model names differ here: StateAbbr surfaces as PostalCode, while
            // CountryID and FIPSID map to CountryId and FIPSId, so filters on PostalCode translate
            // to the StateAbbr column.
            return from st in db.States
                   select new State
                              {
                                  Id = st.Id,
                                  CountryId = st.CountryID,
                                  FIPSCode = st.FIPSCode,
                                  FIPSId = st.FIPSID,
                                  PostalCode = st.StateAbbr,
                                  StateName = st.StateName
                              };
        }
        public void EditState(State entity)
        {
            throw new NotImplementedException();
        }
        public void CreateState(State entity)
        {
            throw new NotImplementedException();
        }
        public void CreateState(List<State> entity)
        {
            throw new NotImplementedException();
        }
        public void DeleteState(State entity)
        {
            throw new NotImplementedException();
        }
    }
}
