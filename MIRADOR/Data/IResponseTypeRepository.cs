/*
 * Response type persistence contract offering create for a single item or a list, plus delete,
 * edit and an IQueryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IResponseTypeRepository
    {
        void CreateResponseType(ResponseType model);
        void CreateResponseType(System.Collections.Generic.List<ResponseType> model);
        void DeleteResponseType(ResponseType model);
        void EditResponseType(ResponseType model);
        IQueryable<ResponseType> GetResponseTypeCollection();
    }
}
