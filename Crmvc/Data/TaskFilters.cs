/*
 * Chainable extension methods that narrow an IQueryable<Task> by optional search values. Each
 * skips its filter when the value is null, empty, non-positive or DateTime.MinValue. WithLogNumber
 * splits a "year-sequence" string into two equality filters. WithAssignments joins the tasks
 * against an already filtered assignment query. WithId is the one filter applied unconditionally.
 */
using System;
using System.Web;
using System.Linq;
using System.Linq.Expressions;

namespace Crmvc.Data
{
	public static class TaskFilters
	{
		public static IQueryable<Task> WithId(this IQueryable<Task> modelToFilter, int id)
		{
			// There is no guard, so an id of 0 filters to Id == 0 instead of returning everything.
			return modelToFilter.Where(result => result.Id == id);
		}
		
		public static IQueryable<Task> WithCode(this IQueryable<Task> modelToFilter, string code)
		{
			if(!string.IsNullOrEmpty(code))
				return modelToFilter.Where(result => result.Code == code);
			else
				return modelToFilter;
		}
		
		public static IQueryable<Task> WithDescription(this IQueryable<Task> modelToFilter, string description)
		{
			if(!string.IsNullOrEmpty(description))
				return modelToFilter.Where(result => result.Description == description.Trim());
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithLogNumber(this IQueryable<Task> modelToFilter,
			string logNumber)
		{
			if (!string.IsNullOrEmpty(logNumber))
			{
				// A log number has the form year-sequence; for "12-42" idx is 2, year is 12 and
				// sequence is 42. IndexOf finds the first dash.
				var idx = logNumber.IndexOf("-", StringComparison.CurrentCulture);
				// Without a dash the input cannot be split, so the query comes back unfiltered
				// rather than empty.
				if (idx < 0)
					return modelToFilter;

				int year;
				// If the part before the dash is not an integer, as in "-5" where it is empty, the
				// filter is skipped.
				if (!Int32.TryParse(logNumber.Substring(0, idx), out year))
					return modelToFilter;
				int sequence;
				// The length argument takes everything after the dash. For "12-3-4" the remainder
				// "3-4" fails to parse, so no filter is applied.
				if (Int32.TryParse(logNumber.Substring((idx + 1), (logNumber.Length - (idx + 1))), out sequence))
				{
					return modelToFilter.Where(result => result.Year == year).Where(result => result.Sequence == sequence);
				}
				else
				{
					return modelToFilter;
				}
			}
			else
			{
				return modelToFilter;
			}
		}

		public static IQueryable<Task> WithSequence(this IQueryable<Task> modelToFilter, int sequence)
		{
			// Zero and negative values mean "not given"; only a positive sequence filters.
			if (sequence > 0)
			{
				return modelToFilter.Where(result => result.Sequence == sequence);
			}
			else
			{
				return modelToFilter;
			}
		}

		public static IQueryable<Task> WithYear(this IQueryable<Task> modelToFilter, int year)
		{
			if (year > 0)
			{
				return modelToFilter.Where(result => result.Year == year);
			}
			else
			{
				return modelToFilter;
			}
		}

		public static IQueryable<Task> WithSender(this IQueryable<Task> modelToFilter, string sender)
		{
			if(!string.IsNullOrEmpty(sender))
				return modelToFilter.Where(result => result.Sender == sender);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithTaskType(this IQueryable<Task> modelToFilter, int id)
		{
			// Only positive ids filter; 0 or less leaves the query unchanged.
			if(id > 0)
				return modelToFilter.Where(result => result.TaskTypeId == id);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithSubject(this IQueryable<Task> modelToFilter, int id)
		{
			if(id > 0)
				return modelToFilter.Where(result => result.SubjectId == id);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> ContainsCode(this IQueryable<Task> modelToFilter, string code)
		{
			if(!string.IsNullOrEmpty(code))
				return modelToFilter.Where(result => result.Code.Contains(code));
			else
				return modelToFilter;
		}

		public static IQueryable<Task> ContainsDescription(this IQueryable<Task> modelToFilter, string description)
		{
			if(!string.IsNullOrEmpty(description))
				return modelToFilter.Where(result => result.Description.Contains(description));
			else
				return modelToFilter;
		}

		public static IQueryable<Task> ContainsSender(this IQueryable<Task> modelToFilter, string sender)
		{
			if(!string.IsNullOrEmpty(sender))
				return modelToFilter.Where(result => result.Sender.Contains(sender));
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithCompletedDate(this IQueryable<Task> modelToFilter, DateTime dt)
		{
			// This is exact equality including the time of day, so a midnight dt matches only
			// values stored at exactly midnight.
			if(dt > DateTime.MinValue)
				return modelToFilter.Where(result => result.CompletedDate == dt);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithMaterialDate(this IQueryable<Task> modelToFilter, DateTime dt)
		{
			if(dt > DateTime.MinValue)
				return modelToFilter.Where(result => result.MaterialDate == dt);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithReceivedDate(this IQueryable<Task> modelToFilter, DateTime dt)
		{
			if(dt > DateTime.MinValue)
				return modelToFilter.Where(result => result.ReceivedDate == dt);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithCompletedDateBetween(this IQueryable<Task> modelToFilter, DateTime start, DateTime end)
		{
			// A missing end becomes now, and without a start the range is skipped entirely. The
			// bounds are inclusive.
			if(end == DateTime.MinValue) end = DateTime.Now;
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.CompletedDate.Value >= start).Where(result => result.CompletedDate.Value <= end);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithMaterialDateBetween(this IQueryable<Task> modelToFilter, DateTime start, DateTime end)
		{
			// Same defaults as the other ranges: end falls back to now, and a MinValue start
			// disables the filter.
			if(end == DateTime.MinValue) end = DateTime.Now;
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.MaterialDate >= start).Where(result => result.MaterialDate <= end);
			else
				return modelToFilter;
		}

		public static IQueryable<Task> WithReceivedDateBetween(this IQueryable<Task> modelToFilter, DateTime start, DateTime end)
		{
			// Same defaults again: end falls back to now, and the filter applies only when a start
			// is given.
			if(end == DateTime.MinValue) end = DateTime.Now;
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.ReceivedDate >= start).Where(result => result.ReceivedDate <= end);
			else
				return modelToFilter;
		}

	    /// <summary>
	    /// JOIN to return only tasks that have a matching assignment
	    /// </summary>
	    public static IQueryable<Task> WithAssignments(this IQueryable<Task> tasks, IQueryable<Assignment> assigns)
	    {
	        // Count() executes the assignment query immediately. When it matches nothing, every
	        // task is returned rather than none. The join yields one task per matching assignment,
	        // so a task with two matches appears twice.
	        return assigns.Count() > 0 ? assigns.Join(tasks, a => a.TaskId, t => t.Id, (a, t) => t) : tasks;
	    }

        public static IQueryable<Task> WithModifiedBy(this IQueryable<Task> modelToFilter, string modifiedBy)
        {
            // This is an exact match, unlike the Contains variants, which match substrings.
            if (!string.IsNullOrEmpty(modifiedBy))
                return modelToFilter.Where(result => result.ModifiedBy == modifiedBy);
            else
                return modelToFilter;
        }
	}
}
