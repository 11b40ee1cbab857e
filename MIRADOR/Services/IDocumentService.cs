/*
 * Declares create, edit, delete and queryable reads for source files and their types, with no
 * fetch by id; single items come from filtering a collection.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IDocumentService
    {
        void CreateSourceFile(SourceFile model);
        void CreateSourceFile(List<SourceFile> model);
        void DeleteSourceFile(SourceFile model);
        void EditSourceFile(SourceFile model);
        IQueryable<SourceFile> GetSourceFileCollection();

        void CreateSourceFileType(SourceFileType model);
        void CreateSourceFileType(List<SourceFileType> model);
        void DeleteSourceFileType(SourceFileType model);
        void EditSourceFileType(SourceFileType model);
        /// <summary>
        /// Yields FileSourceType items, not the SourceFileType taken by the write methods above.
        /// </summary>
        IQueryable<FileSourceType> GetFileSourceTypeCollection();
    }
}
