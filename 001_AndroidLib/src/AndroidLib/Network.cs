/*
 * Defines the circle, operator and network-type codes, and a Network record keyed by country code
 * and network code. TryParse reads the leading digits of a code string and accepts only 404 or
 * 405. It resolves the pair through NetworkManager and reports how many characters it consumed.
 */
namespace AndroidLib
{
	public enum Circle
	{
		UNKNOWN,
		AP, AS, BR, CH, DL, GJ, HR, HP, JK, KA, KL,
		KO, MP, MH, MU, NE, OR, PB, RJ, TN, UE, UW,
		WB
	}

	public enum Operator
	{
		UNKNOWN,
		AIRCEL, AIRTEL, BSNL, IDEA, LOOP, MTNL, MTS, PINGMOBILE, RELIANCE, TATADOCOMO, UNINOR, VIDEOCON, VODAFONE
	}

	public enum NetworkType
	{
		UNKNOWN,
		CDMA,
		GSM
	}

	public class Network
	{
		public readonly int Mcc;
		public readonly int Mnc;

		public readonly Circle Circle;
		public readonly Operator Operator;

		public Network (int mcc, int mnc, Circle circle, Operator @operator)
		{
			Mcc = mcc;
			Mnc = mnc;
			Circle = circle;
			Operator = @operator;
		}

		public static bool TryParse (string s, out Network result)
		{
			int hniLength;
			return TryParse (s, out result, out hniLength);
		}

		public static bool TryParse (string s, out Network result, out int hniLength)
		{
			result = null;
			hniLength = 0;

			if (s == null || s.Length < GetInfo.MIN_HNI_LENGTH)
				return false;

			int mcc;
			switch (s.Substring (0, 3)) {
			case "404":
				mcc = 404;
				break;
			case "405":
				mcc = 405;
				break;
			default:
				return false;
			}
			int mnc;
			// The two-digit network code is tried first. For 405 only, a failed lookup falls back
			// to three digits when a sixth character exists, so "405854" tries 85 and then 854,
			// giving hniLength 6.
			if (int.TryParse (s.Substring (3, 2), out mnc)) {
				if (NetworkManager.TryGetValue (mcc, mnc, out result)) {
					hniLength = GetInfo.MIN_HNI_LENGTH;
					return true;
				} else if (mcc == 405 && s.Length > GetInfo.MIN_HNI_LENGTH && int.TryParse (s.Substring (3, 3), out mnc) &&
					NetworkManager.TryGetValue (mcc, mnc, out result)) {
					hniLength = 6;
					return true;
				}
			}

			return false;
		}
	}
}
