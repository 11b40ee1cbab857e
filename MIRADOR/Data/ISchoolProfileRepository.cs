/*
 * School profile contract. Profiles support create for one item or a list, plus delete, edit and
 * query. School levels, processes, types, years and operational statuses are exposed as queryables
 * only.
 */
using System.Linq;

namespace MIRADOR.Data {
	public interface ISchoolProfileRepository {
		IQueryable<SchoolLevel> GetSchoolLevelCollection();
		IQueryable<SchoolProcess> GetSchoolProcessCollection();
        /// <summary>
        /// SchoolProfile is the only entity here with create, delete and edit methods.
        /// </summary>
        void CreateSchoolProfile(SchoolProfile model);
        void CreateSchoolProfile(System.Collections.Generic.List<SchoolProfile> model);
        void DeleteSchoolProfile(SchoolProfile model);
        void EditSchoolProfile(SchoolProfile model);
		IQueryable<SchoolProfile> GetSchoolProfileCollection();
		IQueryable<SchoolType> GetSchoolTypeCollection();
		IQueryable<SchoolYear> GetSchoolYearCollection();
        IQueryable<OperationalStatus> GetOperationalStatusCollection();
    }
}
