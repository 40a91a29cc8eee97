namespace Talranor.Text
{
	/// <summary>
	/// Describes the type of the regular expression.
	/// </summary>
	public enum RegularExpressionType
	{
		/// <summary>
		/// Values are implicit and follow declaration order, so add new members at the end only.
		/// </summary>
		Date,
		Int,
		Decimal,
		Number,
		Email,
		Time,
		FirstName,
		LastName,
		Phone,
		Address,
		ShortUsername,
		LongUsername,
		LongString,
		CivicRegNrSwedish,
		CivicRegNrBirthDate,
		OrgRegNrSwedish,
		OrgRegNrForeign,
		Year,
		String,
		Custom,
		DateTime,
	}
}
