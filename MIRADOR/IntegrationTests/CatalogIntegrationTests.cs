/*
 * Integration tests that construct a GeoRepository directly, filter its address and state
 * collections, and check the materialized results against fixed expected records. The assertions
 * depend on whatever data the repository returns.
 */
using System.Linq;
using MIRADOR.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MIRADOR.IntegrationTests
{
    [TestClass]
    public class CatalogIntegrationTests
    {
        [TestMethod]
        public void GeoRepository_Return_Address_AsQueryable_AndNotExecuteQuery_AndCastWorks()
        {
            //arrange
            var geoRepository = new GeoRepository();

            //act
            var addresses = geoRepository.GetAddressCollection();

            //assert
            Assert.IsNotNull(addresses);

            // ToList runs the filter and materializes the result, so the count check sees the
            // actual rows with Id 3.
            var sampleAddress = addresses.Where(a => a.Id == 3).ToList();

            Assert.AreEqual(1, sampleAddress.Count);
            Assert.AreEqual(sampleAddress[0].Address_1, "sample");
        }

        [TestMethod]
        public void GeoRepository_Return_UnitedStates_AsQueryable()
        {
            //arrange
            var geoRepository = new GeoRepository();

            //act
            var states = geoRepository.GetStateCollection();

            //assert
            Assert.IsNotNull(states);

            var unitedStates = states.Where(s => s.CountryId == 1).ToList();

            // Exactly 52 states are expected to have CountryId 1.
            Assert.AreEqual(52, unitedStates.Count);

            // No OrderBy is applied, so index 7 relies on the order in which the collection
            // returns its rows.
            Assert.IsTrue(unitedStates[7].PostalCode == "DC");
            Assert.IsTrue(unitedStates[7].StateName == "DISTRICT OF COLUMBIA");
        }
    }
}
