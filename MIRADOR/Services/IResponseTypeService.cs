/*
 * Defines maintenance operations for ResponseType entities, accepting one or a list on create and
 * exposing both an id lookup and a composable collection query.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IResponseTypeService
    {
        void CreateResponseType(ResponseType model);
        void CreateResponseType(List<ResponseType> model);
        void DeleteResponseType(ResponseType model);
        void EditResponseType(ResponseType model);
        ResponseType GetResponseType(int id);
        IQueryable<ResponseType> GetResponseTypeCollection();
    }
}
