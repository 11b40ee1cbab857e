/*
 * Declares operations for EvaluationType entities; the list overload of CreateEvaluationType
 * accepts several at once, and callers can refine the collection query before it executes.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IEvaluationTypeService
    {
        void CreateEvaluationType(EvaluationType model);
        void CreateEvaluationType(List<EvaluationType> model);
        void DeleteEvaluationType(EvaluationType model);
        void EditEvaluationType(EvaluationType model);
        EvaluationType GetEvaluationType(int id);
        IQueryable<EvaluationType> GetEvaluationTypeCollection();
    }
}
