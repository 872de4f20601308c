// Stand-in for Unity's in-app purchasing service and the app store behind it (not Unity's code, not a store),
// written from the game's calls: a plain billing store that knows the products it was initialised with, each
// with its id and a price string. It answers every purchase unpaid, so the purchase fails (OnPurchaseFailed);
// only a test's own call may set StandInStore.answerPaid_setOnlyByTests to make a purchase succeed (ProcessPurchase).
// A restore finds nothing purchased. Everything it is asked goes through StandIn.Report; StandIn.Reset puts it
// back (StandInStore.StandIn_reset).
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public static class StandInStore
	{
		// Set only by a test's own call: the store then answers a purchase as paid.
		public static bool answerPaid_setOnlyByTests = false;

		internal const string standIn_priceString = "$0.99";

		internal static void StandIn_reset ()
		{
			answerPaid_setOnlyByTests = false;
		}
	}

	public enum ProductType { NonConsumable }

	// the stand-in's store is always reached: initialising never fails
	public enum InitializationFailureReason { }

	public enum PurchaseFailureReason { PaymentDeclined }

	public enum PurchaseProcessingResult { Complete }

	public sealed class StandardPurchasingModule
	{
		public static StandardPurchasingModule Instance () { return new StandardPurchasingModule (); }
	}

	public sealed class ConfigurationBuilder
	{
		internal readonly List<string> standIn_productIds = new List<string> ();

		public static ConfigurationBuilder Instance (StandardPurchasingModule module) { return new ConfigurationBuilder (); }

		public ConfigurationBuilder AddProduct (string id, ProductType type)
		{
			standIn_productIds.Add (id);
			return this;
		}
	}

	public sealed class ProductDefinition
	{
		public string id { get; internal set; }
	}

	public sealed class ProductMetadata
	{
		public string localizedPriceString { get; internal set; }
	}

	public sealed class Product
	{
		public ProductDefinition definition { get; internal set; }
		public ProductMetadata metadata { get; internal set; }
		public bool availableToPurchase { get; internal set; }
	}

	public sealed class ProductCollection
	{
		internal readonly List<Product> standIn_products = new List<Product> ();

		public Product[] all { get { return standIn_products.ToArray (); } }

		public Product WithID (string id) { return standIn_products.Find (product => product.definition.id == id); }
	}

	public sealed class PurchaseEventArgs
	{
		public Product purchasedProduct { get; internal set; }
	}

	public interface IStoreListener
	{
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed (InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args);
		void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase (string productId);
	}

	public interface IStoreExtension { }

	public interface IAppleExtensions : IStoreExtension
	{
		void RestoreTransactions (Action<bool> callback);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T> () where T : IStoreExtension;
	}

	public static class UnityPurchasing
	{
		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder)
		{
			StandInController controller = new StandInController { listener = listener };
			foreach (string productId in builder.standIn_productIds) {
				controller.products.standIn_products.Add (new Product {
					definition = new ProductDefinition { id = productId },
					metadata = new ProductMetadata { localizedPriceString = StandInStore.standIn_priceString },
					availableToPurchase = true });
			}
			StandIn.Report ("store initialised with " + builder.standIn_productIds.Count + " products");
			listener.OnInitialized (controller, controller);
		}
	}

	// the store the listener was initialised with: its products, purchases and the restore
	sealed class StandInController : IStoreController, IExtensionProvider, IAppleExtensions
	{
		internal IStoreListener listener;

		public ProductCollection products { get; } = new ProductCollection ();

		public void InitiatePurchase (string productId)
		{
			Product product = products.WithID (productId);
			if (StandInStore.answerPaid_setOnlyByTests) {
				StandIn.Report ("store purchase " + productId + " paid");
				listener.ProcessPurchase (new PurchaseEventArgs { purchasedProduct = product });
			}
			else {
				StandIn.Report ("store purchase " + productId + " unpaid: purchase failed");
				listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
			}
		}

		public T GetExtension<T> () where T : IStoreExtension { return (T)(object)this; }

		// Hands each product bought before to ProcessPurchase (there are none), then answers the callback.
		public void RestoreTransactions (Action<bool> callback)
		{
			StandIn.Report ("store restore purchases: nothing purchased");
			callback (true);
		}
	}
}

namespace UnityEngine.Purchasing.Security
{
	static class StandIn_namespaceMarker { }
}
