namespace Fenroro.Libraries {
	/// <summary>
	/// The enum of item types in pagination.
	/// </summary>
	public enum ItemTypes {

		/// <summary>
		/// Ordinary item.
		/// </summary>
		Item,

		/// <summary>
		/// Page number, it can have links for another items and pages.
		/// </summary>
		Page,

		/// <summary>
		/// Separation, inside a item collection, do not have link.
		/// </summary>
		Digit
	}
}
