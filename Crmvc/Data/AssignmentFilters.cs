/*
 * Extension methods that narrow an IQueryable<Assignment> so callers can chain them in any order,
 * each taking one optional search value. Each method either adds Where clauses or returns the
 * query untouched when its argument is null, empty, zero or DateTime.MinValue. WithId is the
 * exception: it filters unconditionally. Nothing runs against the source until the resulting query
 * is enumerated.
 */
using System;
using System.Web;
using System.Linq;
using System.Linq.Expressions;

namespace Crmvc.Data
{
	public static class AssignmentFilters
	{
		public static IQueryable<Assignment> WithId(this IQueryable<Assignment> modelToFilter, int id)
		{
			// No "unset" guard here, so an id of 0 filters to rows whose Id equals 0 rather than
			// skipping the filter.
			return modelToFilter.Where(result => result.Id == id);
		}
		
		public static IQueryable<Assignment> WithAssignedTo(this IQueryable<Assignment> modelToFilter, string user)
		{
			if(!string.IsNullOrEmpty(user))
				return modelToFilter.Where(result => result.AssignedTo == user);
			else
				return modelToFilter;
		}
		
		public static IQueryable<Assignment> WithTask(this IQueryable<Assignment> modelToFilter, int id)
		{
			// Only exactly 0 skips the filter; a negative id is still applied and compared against
			// TaskId.
			if(id != 0)
				return modelToFilter.Where(result => result.TaskId == id);
			else
				return modelToFilter;
		}
		
		public static IQueryable<Assignment> WithSentTo(this IQueryable<Assignment> modelToFilter, string user)
		{
			if(!string.IsNullOrEmpty(user))
				return modelToFilter.Where(result => result.SentTo == user);
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> ContainsSentTo(this IQueryable<Assignment> modelToFilter, string user)
		{
			if(!string.IsNullOrEmpty(user))
				return modelToFilter.Where(result => result.SentTo.Contains(user));
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> ContainsAssignedTo(this IQueryable<Assignment> modelToFilter, string user)
		{
			if(!string.IsNullOrEmpty(user))
				return modelToFilter.Where(result => result.AssignedTo.Contains(user));
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> ContainsReason(this IQueryable<Assignment> modelToFilter, string reason)
		{
			if(!string.IsNullOrEmpty(reason))
				return modelToFilter.Where(result => result.Reason.Contains(reason));
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> WithDateCompletedBetween(this IQueryable<Assignment> modelToFilter, DateTime start, DateTime end)
		{
			// A missing end defaults to the current time, so giving only a start selects start
			// through now, inclusive at both ends.
			if(end == DateTime.MinValue) end = DateTime.Now;
			// Without a start the whole range is skipped, even when an end was supplied.
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.DateCompleted.Value >= start).Where(result => result.DateCompleted.Value <= end);
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> WithDateDueBetween(this IQueryable<Assignment> modelToFilter, DateTime start, DateTime end)
		{
			// Due dates can lie ahead, so a missing end reaches 50 years past now instead of
			// stopping at the current time.
			if(end == DateTime.MinValue) end = DateTime.Now.AddYears(50);
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.DateDue >= start).Where(result => result.DateDue <= end);
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> WithDateReturnedBetween(this IQueryable<Assignment> modelToFilter, DateTime start, DateTime end)
		{
			// Same defaulting as the other ranges: end falls back to now, and a MinValue start
			// turns the filter off.
			if(end == DateTime.MinValue) end = DateTime.Now;
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.DateReturned >= start).Where(result => result.DateReturned <= end);
			else
				return modelToFilter;
		}

		public static IQueryable<Assignment> WithDateSentBetween(this IQueryable<Assignment> modelToFilter, DateTime start, DateTime end)
		{
			if(end == DateTime.MinValue) end = DateTime.Now;
			if(start != DateTime.MinValue)
				return modelToFilter.Where(result => result.DateSent >= start).Where(result => result.DateSent <= end);
			else
				return modelToFilter;
		}
	}
}
