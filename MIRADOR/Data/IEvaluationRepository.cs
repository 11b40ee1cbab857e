/*
 * Evaluation persistence contract. Callers can narrow its queryable collection with the
 * EvaluationFilters WithId extension before fetching results.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IEvaluationRepository
    {
        void CreateEvaluation(Evaluation model);
        void CreateEvaluation(System.Collections.Generic.List<Evaluation> model);
        void DeleteEvaluation(Evaluation model);
        void EditEvaluation(Evaluation model);
        IQueryable<Evaluation> GetEvaluationCollection();
    }
}
