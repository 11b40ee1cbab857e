/*
 * Contract for geographic data. Addresses, address types, countries, states and locales each get
 * edit, create for one item or a list, delete and a queryable collection. Cities, counties, sites
 * and site types are exposed for query only.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IGeoRepository
    {
        void EditAddress(Address entity);
        void CreateAddress(Address entity);
        void CreateAddress(System.Collections.Generic.List<Address> entity);
        void DeleteAddress(Address entity);
        IQueryable<Address> GetAddressCollection();

        void EditAddressType(AddressType entity);
        void CreateAddressType(AddressType entity);
        void CreateAddressType(System.Collections.Generic.List<AddressType> entity);
        void DeleteAddressType(AddressType entity);
        IQueryable<AddressType> GetAddressTypeCollection();

        /// <summary>
        /// Cities have only a query method here, so nothing in this contract can add, edit or
        /// remove them.
        /// </summary>
        IQueryable<City> GetCityCollection();

        void EditCountry(Country entity);
        void CreateCountry(Country entity);
        void CreateCountry(System.Collections.Generic.List<Country> entity);
        void DeleteCountry(Country entity);
        IQueryable<Country> GetCountryCollection();

        /// <summary>
        /// Counties and sites are likewise query-only, with no create, edit or delete methods
        /// declared.
        /// </summary>
        IQueryable<County> GetCountyCollection();
        IQueryable<Site> GetSiteCollection();

        /// <summary>
        /// Site types are also read-only in this contract.
        /// </summary>
        IQueryable<SiteType> GetSiteTypeCollection();

        void EditState(State entity);
        void CreateState(State entity);
        void CreateState(System.Collections.Generic.List<State> entity);
        void DeleteState(State entity);
        IQueryable<State> GetStateCollection();

        void EditLocale(Locale entity);
        void CreateLocale(Locale entity);
        void CreateLocale(System.Collections.Generic.List<Locale> entity);
        void DeleteLocale(Locale entity);
        IQueryable<Locale> GetLocaleCollection();
    }
}
