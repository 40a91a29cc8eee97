namespace Talranor.Common
{
	internal static class GlobalAssemblyInfo
	{
		public const string CompanyName = "Miroto Software AB";
		public const string CompanyNameShort = "Miroto";

		//Other things
		public const string ProductNameMessaging = "Messaging";
		public const string ProductNameDataVault = "DataVault";
		public const string ProductNameModus = "Fastighet";
		public const string ProductNameApps = "Apps";
		public const string ProductNameBusiness = "Business";
		public const string ProductNameBoplats = "Boplats";
		public const string ProductNameReporting = "Reporting";
		public const string ProductNameFiles = "Files";
		public const string ProductNameLogin = "Login";
		public const string ProductNameAvalanche = "Avalanche";
		public const string ProductNameSignaling = "Signaling";
		public const string ProductNameGraphQL = "Fastighet GraphQL";
		public const string ProductNameCommon = "Platforms";
		public const string ProductNameConsetti = "Consetti";
		public const string ProductNameMaintainDB = "MaintainDB";
		public const string ProductNameRedisHost = "Redis Host";

		//Copyright
		public const string CopyrightText = "Copyright (c) 2004-2023 Miroto Software AB, all rights reserved.";
		public const string CopyrightTextYears = "2004-2023";
	}
}
