/*
 * Defines persistence operations for Evaluation entities: single or batch create, edit, delete,
 * lookup by integer id, and a deferred, composable query over all of them.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IEvaluationService
    {
        void CreateEvaluation(Evaluation model);
        void CreateEvaluation(List<Evaluation> model);
        void DeleteEvaluation(Evaluation model);
        void EditEvaluation(Evaluation model);
        Evaluation GetEvaluation(int id);
        IQueryable<Evaluation> GetEvaluationCollection();
    }
}
