/*
 * Holds a logo's image URL, title and alternate text in public fields. The shorter constructors
 * set each text they don't take to an empty string.
 */
namespace Rendering {

	public class LogoDetails {
	
		public string Url;
		public string Title;
		public string AlternateText;

		public LogoDetails(string url) {
			Url = url;
			Title = string.Empty;
			AlternateText = string.Empty;
		}

		public LogoDetails(string url, string title) {
			Url = url;
			Title = title;
			AlternateText = string.Empty;
		}

		public LogoDetails(string url, string title, string alt) {
			Url = url;
			Title = title;
			AlternateText = alt;
		}
	}
}
