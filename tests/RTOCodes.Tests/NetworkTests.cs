/*
 * Checks AndroidLib's Indian network tables. Network.TryParse reads an MCC and an MNC from the
 * start of a digit string and reports how many digits they took. NetworkManager.TryGetValue maps a
 * circle and operator pair back to a network, and GetInfo names every circle and operator.
 * CircleOperator is compared as a value type.
 */
using System;
using System.Collections.Generic;
using AndroidLib;
using Xunit;

namespace RTOCodes.Tests
{
	// AndroidLib's lookup of India's mobile network codes.
	public class NetworkTests
	{
		[Fact]
		public void TryParseReadsTheNetworkCodeAtTheStart ()
		{
			Network network;
			int hniLength;

			// Only the first five digits are used here, MCC 404 and MNC 45, and the trailing 1234
			// is ignored.
			Assert.True (Network.TryParse ("404451234", out network, out hniLength));
			Assert.Equal (new object[] { 404, 45, Circle.KA, Operator.AIRTEL, 5 }, new object[] { network.Mcc, network.Mnc, network.Circle, network.Operator, hniLength });
			// Under MCC 405 this code takes a three-digit MNC, 750, so hniLength is 6.
			Assert.True (Network.TryParse ("405750", out network, out hniLength));
			Assert.Equal (new object[] { 405, 750, Circle.JK, Operator.VODAFONE, 6 }, new object[] { network.Mcc, network.Mnc, network.Circle, network.Operator, hniLength });
		}

		[Theory]
		[InlineData (null)]
		[InlineData ("4044")]
		[InlineData ("40399")]
		[InlineData ("40400")]
		[InlineData ("405759")]
		public void TryParseRefusesWhatIsNoIndianNetworkCode (string s)
		{
			Network network;

			Assert.False (Network.TryParse (s, out network));
			// On failure the out value is null, not a default network.
			Assert.Null (network);
		}

		[Fact]
		public void TryGetValueFindsANetworkByCircleAndOperator ()
		{
			Network network;

			Assert.True (NetworkManager.TryGetValue (Circle.KA, Operator.AIRTEL, out network));
			Assert.Equal (new[] { 404, 45 }, new[] { network.Mcc, network.Mnc });
			// A valid circle and a valid operator still fail when the pair has no network.
			Assert.False (NetworkManager.TryGetValue (Circle.MU, Operator.BSNL, out network));
			Assert.Null (network);
		}

		[Fact]
		public void EveryCircleAndOperatorHasItsName ()
		{
			// Every enum member needs a non-empty name, so a new Circle or Operator value needs a
			// matching name in GetInfo.
			foreach (Circle circle in Enum.GetValues (typeof (Circle)))
				Assert.NotEmpty (GetInfo.CircleName (circle));
			foreach (Operator @operator in Enum.GetValues (typeof (Operator)))
				Assert.NotEmpty (GetInfo.OperatorName (@operator));
			Assert.Equal ("West Bengal", GetInfo.CircleName (Circle.WB));
			Assert.Equal ("Vodafone", GetInfo.OperatorName (Operator.VODAFONE));
		}

		[Fact]
		public void CircleOperatorsAreEqualByCircleAndOperator ()
		{
			CircleOperator circleOperator = new CircleOperator (Circle.KA, Operator.AIRTEL);

			// The set keeps a single element only if two separately built equal pairs give equal
			// hash codes and compare equal.
			Assert.Single (new HashSet<CircleOperator> { circleOperator, new CircleOperator (Circle.KA, Operator.AIRTEL) });
			Assert.True (circleOperator.Equals ((object)new CircleOperator (Circle.KA, Operator.AIRTEL)));
			Assert.False (circleOperator.Equals (new CircleOperator (Circle.KA, Operator.IDEA)));
			Assert.False (circleOperator.Equals (CircleOperator.Unknown));
			// A null argument gives false instead of throwing, for both the typed and the object
			// overload.
			Assert.False (circleOperator.Equals ((CircleOperator)null));
			Assert.False (circleOperator.Equals ("KA,AIRTEL"));
			// Only these two particular pairs are checked for different hash codes.
			Assert.NotEqual (new CircleOperator (Circle.AP, Operator.AIRTEL).GetHashCode (), new CircleOperator (Circle.AS, Operator.AIRCEL).GetHashCode ());
		}
	}
}
