/*
 * Prints, for each command-line argument, either the MCC and MNC that NetworkManager finds for a
 * circle and operator pair, or the circle name, operator name and code length that
 * Network.TryParse reads from a network code.
 */
using System;
using AndroidLib;

namespace NetworkLookup
{
	// Looks up each argument: a network code (40445) or a circle and an operator (KA,AIRTEL).
	static class Program
	{
		static void Main (string[] args)
		{
			foreach (string arg in args) {
				Network network;
				string[] parts = arg.Split (',');
				// Exactly one comma selects the pair lookup; any other argument, including one
				// with two commas, goes to Network.TryParse.
				if (parts.Length == 2) {
					Circle circle;
					Operator @operator;
					// Enum.TryParse here is case-sensitive, so "ka,airtel" fails; the MNC is
					// printed with at least two digits, so 5 becomes 05.
					if (Enum.TryParse (parts [0], out circle) && Enum.TryParse (parts [1], out @operator) && NetworkManager.TryGetValue (circle, @operator, out network))
						Console.WriteLine ("{0}: MCC {1}, MNC {2:00}", arg, network.Mcc, network.Mnc);
					else
						Console.WriteLine ("{0}: no such network", arg);
				} else {
					int hniLength;
					if (Network.TryParse (arg, out network, out hniLength))
						Console.WriteLine ("{0}: {1}, {2} ({3} digits)", arg, GetInfo.CircleName (network.Circle), GetInfo.OperatorName (network.Operator), hniLength);
					else
						Console.WriteLine ("{0}: not an Indian network code", arg);
				}
			}
		}
	}
}
