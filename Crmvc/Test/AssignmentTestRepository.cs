/*
 * Serves a fixed in-memory set of 40 assignments, ten for each TaskId from 1 to 4, so that
 * services can be tested without a database. Only reads work: delete, save and data context access
 * throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Crmvc.Data;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Test
{
    class AssignmentTestRepository : IAssignmentRepository
    {
        public IQueryable<Assignment> GetAssignmentCollection()
        {
            IList<Assignment> result = new List<Assignment>();

            int objCount = 0;
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 10; j++)
                {
                    var obj = new Assignment();
                    obj.AssignedTo = "Assigned to " + j;
                    obj.DateCompleted = DateTime.Now.AddDays(-j * 2);
                    obj.DateDue = DateTime.Now.AddDays(j);
                    obj.DateReturned = DateTime.Now.AddDays(j * 2);
                    obj.DateSent = DateTime.Now.AddDays(j * 3);
                    obj.Reason = "this is the reason # " + j;
                    // objCount is 0, 10, 20 and 30 in turn and is multiplied by i, so the ranges
                    // are 1–10, 21–30, 61–70 and 121–130; for example i=3, j=5 gives 5 + 3*20 =
                    // 65.
                    obj.Id = j + (i * objCount);
                    obj.ModifiedBy = "me " + j;
                    obj.ModifiedDate = DateTime.Now.AddHours(-j * j * i);
                    obj.SentTo = "sent to " + j;
                    obj.TaskId = i;

                    result.Add(obj);
                }
                objCount += 10;
            }
            
            return result.AsQueryable();
        }

        public void DeleteAssignment(Assignment model)
        {
            throw new NotSupportedException();
        }

        public void SaveAssignment(Assignment model)
        {
            throw new NotSupportedException();
        }

        public DataContext GetDataContext()
        {
            throw new NotSupportedException();
        }
    }
}
