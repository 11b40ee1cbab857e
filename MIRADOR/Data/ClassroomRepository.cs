/*
 * Maps the domain Classroom and ClassroomProfile models to and from LINQ to SQL rows in
 * SqlRepository. Each write opens its own DataContext, copies the model onto a row with Sync,
 * queues the row for insert when its Id is still 0, and submits. It then copies the row's Id back
 * into the caller's model. Reads return projections built on the long-lived _ctx. Deletion is not
 * offered.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class ClassroomRepository:IClassroomRepository
    {
        /// <summary>
        /// This instance's own context, so requests on other threads never share it: the two Get
        /// methods read through it while writes use a fresh one each.
        /// </summary>
        private DataContext _ctx = new DataContext();

        /// <summary>
        /// Acts as an upsert keyed on the Code and SchoolId pair, so a second call for the same
        /// room updates the existing row instead of adding a duplicate. A null model does nothing.
        /// If more than one row shares the pair, SingleOrDefault throws, and the catch passes the
        /// exception on.
        /// </summary>
        public void CreateClassroom(Classroom model)
        {
            if (model != null)
            {
                using (var ctx = new DataContext())
                {
                    SqlRepository.Classroom newRoom;
                    try
                    {
                        newRoom = ctx.Classrooms.Where(c => c.Code == model.Code && c.SchoolId == model.SchoolId).SingleOrDefault() ?? new SqlRepository.Classroom();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    newRoom = Sync(newRoom, model);

                    // An Id of 0 means the row is the fallback new instance rather than a loaded
                    // one. For example, with no room "A1" in school 5, the row gets inserted. A
                    // loaded row is already tracked by ctx, so SubmitChanges saves its changes
                    // without an insert call.
                    if (newRoom.Id == 0)
                    {
                        ctx.Classrooms.InsertOnSubmit(newRoom);
                    }

                    try
                    {
                        ctx.SubmitChanges();
                        // Writes the row's Id back into the caller's model, so a newly created
                        // room carries its stored key after the call.
                        model.Id = newRoom.Id;

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the single-model overload, every item becomes a new row with no lookup by Code
        /// and SchoolId, and all of them go out in one SubmitChanges. A null list does nothing, and
        /// an empty list submits nothing.
        /// </summary>
        public void CreateClassroom(List<Classroom> classroomList)
        {
            if (classroomList != null)
            {

                using (var ctx = new DataContext())
                {
                    try
                    {
                        List<SqlRepository.Classroom> insertClasses = new List<SqlRepository.Classroom>();
                        for (int i = 0; i < classroomList.Count; i++)
                        {
                            var classroom = new SqlRepository.Classroom();
                            insertClasses.Add(Sync(classroom, classroomList[i]));
                        }
                        ctx.Classrooms.InsertAllOnSubmit(insertClasses);
                        ctx.SubmitChanges();
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                }
            }
        }

        public void DeleteClassroom(Classroom classToDelete)
        {
            // Always throws, so callers cannot remove a classroom through this repository.
            throw new NotSupportedException();
        }

        public void EditClassroom(Classroom roomToEdit)
        {
            if (roomToEdit != null)
            {
                using (var ctx = new DataContext())
                {
                    SqlRepository.Classroom classroom;
                    //check for possibly being updated, if not get a new classroom
                    try
                    {
                        // The lookup is by Id, not by Code and SchoolId. An Id of 0, or one with
                        // no matching row such as 42, gives a fresh row that is then inserted. The
                        // model's Id is then overwritten with the new key.
                        classroom = ctx.Classrooms.Where(c => c.Id == roomToEdit.Id).SingleOrDefault() ?? new SqlRepository.Classroom();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    //And Synchornize them
                    classroom = Sync(classroom, roomToEdit);

                    //if this is a new one, insert it
                    if (classroom.Id == 0)
                    {
                        ctx.Classrooms.InsertOnSubmit(classroom);
                    }

                    //and finally, submit the changes
                    try
                    {
                        ctx.SubmitChanges();
                        roomToEdit.Id = classroom.Id;

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        public IQueryable<Classroom> GetClassroomCollection()
        {
            // The query is deferred and runs against this instance's context when the caller enumerates
            // it, so filters added by the caller are translated to SQL.
            return _ctx.Classrooms.Select(room => new Classroom
            {
                BroadbandAccess = room.BroadbandAccess,
                Code = room.Code,
                Description = room.Description,
                Computers = room.Computers,
                ComputersWithInternet = room.ComputersWithInternet,
                Id = room.Id,
                InternetAccess = room.InternetAccess,
                MaintenanceBacklog = room.MaintenanceBacklog,
                SchoolId = room.SchoolId,
                Size = room.Size,
                ModifiedDate = room.ModifiedDate,
                ModifiedBy = room.ModifiedBy,
                VideoAccess = room.VideoAccess
            });
        }

        /// <summary>
        /// Copies every editable field but never touches Id, which keeps the Id == 0 test in the
        /// callers meaningful. It returns the same instance it was given.
        /// </summary>
        private SqlRepository.Classroom Sync(SqlRepository.Classroom clsroom, Classroom model)
        {
            clsroom.BroadbandAccess = model.BroadbandAccess;
            clsroom.Code = model.Code;
            clsroom.Computers = model.Computers;
            clsroom.ComputersWithInternet = model.ComputersWithInternet;
            clsroom.Description = model.Description;
            clsroom.InternetAccess = model.InternetAccess;
            clsroom.MaintenanceBacklog = model.MaintenanceBacklog;
            // ModifiedDate is stamped with the local clock at sync time, and the model's own
            // ModifiedDate is ignored.
            clsroom.ModifiedDate = DateTime.Now;
            clsroom.ModifiedBy = model.ModifiedBy;
            clsroom.SchoolId = model.SchoolId;
            clsroom.Size = model.Size;
            clsroom.VideoAccess = model.VideoAccess;

            return clsroom;
        }

        public IQueryable<ClassroomProfile> GetClassroomProfileCollection()
        {
            // Follows the same deferred projection through _ctx as the classroom query. This
            // repository only reads profiles and has no write path for them.
            return _ctx.ClassroomProfiles.Select(profile => new ClassroomProfile
            {
                BroadbandAccess = profile.BroadbandAccess,
                ClassroomId = profile.ClassroomId,
                ComputersWithInternet = profile.ComputersWithInternet,
                InternetAccess = profile.InternetAccess,
                MaintenanceBacklog = profile.MaintenanceBacklog,
               Id = profile.Id,
                SchoolYearId = profile.SchoolYearId,
                VideoAccess = profile.VideoAccess,
                ModifiedDate = profile.ModifiedDate,
                ModifiedBy = profile.ModifiedBy
            });
        }
    }
}
