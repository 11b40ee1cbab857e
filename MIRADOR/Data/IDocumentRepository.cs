/*
 * Read-only queryable access to source files and file source types.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IDocumentRepository
    {
        IQueryable<FileSourceType> GetFileSourceTypeCollection();
        IQueryable<SourceFile> GetSourceFileCollection();
    }
}
