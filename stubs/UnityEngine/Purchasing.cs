// Stand-in for Unity's in-app purchasing service and the app store behind it (not Unity's code, not a store):
// a plain billing store that knows the products it was initialised with, each with its id and a price string.
// It answers every purchase unpaid, so the purchase fails; only a test's own call may set
// StandInStore.answerPaid_setOnlyByTests to make a purchase succeed. A restore finds nothing purchased.
// Everything it is asked goes through StandIn.Report; StandIn.Reset puts it back (StandInStore.StandIn_reset).
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public sealed class StandInProduct
	{
		public string id;
		public string localizedPriceString;
	}

	public enum StandInPurchaseFailureReason { unpaid, productUnavailable }

	public static class StandInStore
	{
		// Set only by a test's own call: the store then answers a purchase as paid.
		public static bool answerPaid_setOnlyByTests = false;

		public static string standIn_priceString = "$0.99";

		static readonly List<StandInProduct> products = new List<StandInProduct> ();

		public static bool isInitialized { get; private set; }

		public static void Initialize (IEnumerable<string> productIds, Action<bool> onInitialized)
		{
			products.Clear ();
			foreach (string productId in productIds) products.Add (new StandInProduct { id = productId, localizedPriceString = standIn_priceString });
			isInitialized = true;
			StandIn.Report ("store initialised with " + products.Count + " products");
			onInitialized (true);
		}

		public static IReadOnlyList<StandInProduct> all { get { return products; } }

		public static StandInProduct GetProduct (string productId)
		{
			if (!isInitialized) return null;
			return products.Find (product => product.id == productId);
		}

		public static void Purchase (string productId, Action<string> onPaid, Action<string, StandInPurchaseFailureReason> onFailed)
		{
			if (GetProduct (productId) == null) {
				StandIn.Report ("store purchase " + productId + " failed: product unavailable");
				onFailed (productId, StandInPurchaseFailureReason.productUnavailable);
			}
			else if (answerPaid_setOnlyByTests) {
				StandIn.Report ("store purchase " + productId + " paid");
				onPaid (productId);
			}
			else {
				StandIn.Report ("store purchase " + productId + " unpaid: purchase failed");
				onFailed (productId, StandInPurchaseFailureReason.unpaid);
			}
		}

		// Hands each product bought before to onRestored (there are none), then answers onFinished.
		public static void RestorePurchases (Action<string> onRestored, Action<bool> onFinished)
		{
			StandIn.Report ("store restore purchases: nothing purchased");
			onFinished (true);
		}

		internal static void StandIn_reset ()
		{
			answerPaid_setOnlyByTests = false;
			standIn_priceString = "$0.99";
			products.Clear ();
			isInitialized = false;
		}
	}
}

namespace UnityEngine.Purchasing.Security
{
	static class StandIn_namespaceMarker { }
}
