/*
 * Names the pagination layouts, each a navigation style (default, previous/next,
 * first/previous/next/last or numbers), some with an item placed right, left or center.
 */
namespace Fenroro.Libraries {
	using System.Web;
	using System.Web.UI;

	
	public enum PaginationType {
		Default,
		DefaultWithItemRight,
		DefaultWithItemLeft,
		PreviousNext,
		PreviousNextItemRight,
		PreviousNextItemLeft,
		PreviousNextItemCenter,
		FirstPreviousNextLast,
		FirstPreviousNextLastItemRight,
		FirstPreviousNextLastItemLeft,
		FirstPreviousNextLastItemCenter,
		Number,
		NumberWithItemRight,
		NumberWithItemLeft
	}
}
