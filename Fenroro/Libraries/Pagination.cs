namespace Fenroro.Libraries {
	using System;
	using System.Text;

	/// <summary>
	/// Page links for a list: the HTML of the links, and the offset and size of the page shown.
	/// </summary>
	public static class Pagination {

		/// <summary>
		/// The page is the last URL segment when it is a number, else the first page.
		/// </summary>
		public static string Paging(string url, string[] segments, int totalCount, int pageSize, out int offset, out int size, PaginationActionMethod method) {
			int page;
			if (segments == null || segments.Length == 0 || !Int32.TryParse(segments[segments.Length - 1].Trim('/'), out page))
				page = 1;
			return Paging(url, page, totalCount, pageSize, out offset, out size, method);
		}

		/// <summary>
		/// With Post the link calls url(n), e.g. a script that posts the page number; with Get it
		/// goes to url?PageNum=n. The current page is shown without a link.
		/// </summary>
		public static string Paging(string url, int page, int totalCount, int pageSize, out int offset, out int size, PaginationActionMethod method) {
			size = pageSize > 0 ? pageSize : 1;
			int pages = Math.Max(1, (totalCount + size - 1) / size);
			page = Math.Min(Math.Max(page, 1), pages);
			offset = (page - 1) * size;

			var links = new StringBuilder();
			for (int n = 1; n <= pages; n++) {
				if (n == page)
					links.Append("<span class='current'>" + n + "</span> ");
				else if (method == PaginationActionMethod.Post)
					links.Append("<a href='" + url + "(" + n + ")'>" + n + "</a> ");
				else
					links.Append("<a href='" + url + "?PageNum=" + n + "'>" + n + "</a> ");
			}
			return links.ToString();
		}
	}
}
