namespace Talranor.Text
{
	/// <summary>
	/// Describes the result of a verification of a registration number.
	/// </summary>
	public enum RegistrationNumberVerificationResultType
	{
		/// <summary>
		/// The registration number is valid.
		/// </summary>
		Godkänd,
		/// <summary>
		/// The registration number is not valid and must be corrected.
		/// </summary>
		EjGodkänd,
		/// <summary>
		/// The registration number could not be validated.
		/// </summary>
		EjValiderad,
		/// <summary>
		/// Results after EjValiderad have no doc comment; values follow declaration order, so
		/// append only.
		/// </summary>
		Ofullständigt,
		Varning
	}
}
