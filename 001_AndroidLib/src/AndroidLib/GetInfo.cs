/*
 * Maps Circle and Operator enum values to display names by index, so each array's order must match
 * its enum's declaration order, with Unknown at 0.
 */
namespace AndroidLib
{
	public static class GetInfo
	{
		public static string[] Circles = new string[] {
			"Unknown",
			"Andhra Pradesh",
			"Assam",
			"Bihar & Jharkhand",
			"Chennai",
			"Delhi",
			"Gujarat",
			"Haryana",
			"Himachal Pradesh",
			"Jammu & Kashmir",
			"Karnataka",
			"Kerala",
			"Kolkata",
			"MP & Chhattisgarh",
			"Maharashtra",
			"Mumbai",
			"North East",
			"Orissa",
			"Punjab",
			"Rajasthan",
			"Tamil Nadu",
			"UP (East)",
			"UP (West) & Uttarakhand",
			"West Bengal"
		};

		public static string[] Operators = new string[] {
			"Unknown",
			"Aircel",
			"Airtel",
			"BSNL",
			"Idea",
			"Loop",
			"MTNL",
			"MTS",
			"Ping Mobile",
			"Reliance",
			"Tata Docomo",
			"Uninor",
			"Videocon" ,
			"Vodafone",
		};

		/// <summary>
		/// A three-digit country code plus a two-digit network code, which is the shortest string
		/// Network.TryParse accepts.
		/// </summary>
		public const int MIN_HNI_LENGTH = 5;

		public static string CircleName (Circle circle)
		{
			// A value outside the array throws IndexOutOfRangeException.
			return Circles [(int)circle];
		}

		public static string OperatorName (Operator @operator)
		{
			return Operators [(int)@operator];
		}
	}
}
