/*
 * Collects the location data operations in one interface: addresses and address types, cities,
 * counties, states, countries, sites and locales. Every entity gets the same six members: a single
 * create, a list create, delete, edit, fetch by integer id and an IQueryable collection. None of
 * the collection methods takes a filter, so narrowing by a related entity is done by the caller on
 * the returned query.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IGeoService
    {
        void CreateAddress(Address model);
        /// <summary>
        /// Batch form that creates a whole list of addresses in one call instead of repeated single
        /// creates.
        /// </summary>
        void CreateAddress(List<Address> model);
        void DeleteAddress(Address model);
        void EditAddress(Address model);
        Address GetAddress(int id);
        /// <summary>
        /// Unfiltered query over every address; callers add their own Where clauses before
        /// enumerating it.
        /// </summary>
        IQueryable<Address> GetAddressCollection();

        void CreateAddressType(AddressType model);
        void CreateAddressType(List<AddressType> model);
        void DeleteAddressType(AddressType model);
        void EditAddressType(AddressType model);
        AddressType GetAddressType(int id);
        IQueryable<AddressType> GetAddressTypeCollection();

        void CreateCity(City model);
        void CreateCity(List<City> model);
        void DeleteCity(City model);
        void EditCity(City model);
        City GetCity(int id);
        IQueryable<City> GetCityCollection();

        void CreateCountry(Country model);
        void CreateCountry(List<Country> model);
        void DeleteCountry(Country model);
        void EditCountry(Country model);
        Country GetCountry(int id);
        IQueryable<Country> GetCountryCollection();

        void CreateCounty(County model);
        void CreateCounty(List<County> model);
        void DeleteCounty(County model);
        void EditCounty(County model);
        County GetCounty(int id);
        IQueryable<County> GetCountyCollection();

        void CreateSite(Site model);
        void CreateSite(List<Site> model);
        void DeleteSite(Site model);
        void EditSite(Site model);
        Site GetSite(int id);
        IQueryable<Site> GetSiteCollection();

        void CreateState(State model);
        void CreateState(List<State> model);
        void DeleteState(State model);
        void EditState(State model);
        State GetState(int id);
        IQueryable<State> GetStateCollection();

        void CreateLocale(Locale model);
        void CreateLocale(List<Locale> model);
        void DeleteLocale(Locale model);
        void EditLocale(Locale model);
        Locale GetLocale(int id);
        IQueryable<Locale> GetLocaleCollection();
    }
}
