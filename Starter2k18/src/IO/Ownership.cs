namespace Starter2k18.IO
{
	/// <summary>
	/// Indique si un WrappingStream possède le flux qu'il enveloppe.
	/// </summary>
	public enum Ownership
	{
		/// <summary>
		/// Le flux enveloppé reste ouvert quand le WrappingStream est fermé.
		/// </summary>
		None,

		/// <summary>
		/// Fermer le WrappingStream ferme aussi le flux enveloppé.
		/// </summary>
		Owns
	}
}
