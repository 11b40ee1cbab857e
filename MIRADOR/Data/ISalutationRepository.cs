/*
 * Salutation persistence contract with create for one item or a list, plus delete, edit and a
 * composable queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ISalutationRepository
    {
        void CreateSalutation(Salutation model);
        void CreateSalutation(System.Collections.Generic.List<Salutation> model);
        void DeleteSalutation(Salutation model);
        void EditSalutation(Salutation model);
        IQueryable<Salutation> GetSalutationCollection();
    }
}
