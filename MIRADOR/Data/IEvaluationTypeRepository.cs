/*
 * Evaluation type persistence contract with create for a single item or a list, plus delete, edit,
 * and a queryable collection that callers can compose further.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IEvaluationTypeRepository
    {
        void CreateEvaluationType(EvaluationType model);
        void CreateEvaluationType(System.Collections.Generic.List<EvaluationType> model);
        void DeleteEvaluationType(EvaluationType model);
        void EditEvaluationType(EvaluationType model);
        IQueryable<EvaluationType> GetEvaluationTypeCollection();
    }
}
