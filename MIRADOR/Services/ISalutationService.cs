/*
 * Declares create, edit, delete and id lookup for Salutation entities; GetSalutationCollection
 * returns a query that callers can filter or sort before it runs.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface ISalutationService
    {
        void CreateSalutation(Salutation model);
        void CreateSalutation(List<Salutation> model);
        void DeleteSalutation(Salutation model);
        void EditSalutation(Salutation model);
        Salutation GetSalutation(int id);
        IQueryable<Salutation> GetSalutationCollection();
    }
}
