/*
 * Extends the Adapty manager base class: it loads paywalls for a list of placements into
 * LoadedData, then turns each known paywall into a display-ready offer record with chosen
 * products, formatted price strings and discount percentages. Paywall ids come from the analytics
 * service's Paywalls map, keyed by PaywallType name, so each Prepare method only does work when
 * that id matches an entry LoadData stored. LoadData has to run before the offer properties hold
 * values; it ends by calling OnDataLoaded, which rebuilds every offer, broadcasts a message and
 * refreshes the UI. Premium status, recognition counts and offer flags are written to
 * App.Instance.User and persisted with SaveUser before each UI refresh.
 */
using System.Text.RegularExpressions;
using AdaptySdk;
using static AdaptySdk.Adapty;
using MLInsects.Resources.Strings;
using ApplicationException = System.ApplicationException;
using AnalyticsService = MLInsects.Services.AnalyticsService;
using PaywallType = MLInsects.Services.GoogleAnalytics.PaywallTypeAndroid;


namespace MLInsects.Models;

/// <summary>
/// Adds specific data schema fetching
/// </summary>
public class AppAdaptyManager : AdaptyManager
{
	/// <summary>
	/// Paywalls keyed by the Id of the paywall returned from GetPaywall. LoadData overwrites
	/// entries with the same Id and never removes any, so paywalls from earlier loads stay here.
	/// </summary>
	public Dictionary<string, Paywall> LoadedData { get; } = new();

	public AppAdaptyManager() : base()
	{
	}

	/// <summary>
	/// Lets the base class apply the profile first, then copies its premium state onto the app user
	/// and clears the cancel offer for lifetime owners. The user is saved on every call, and the
	/// base result is passed through unchanged.
	/// </summary>
	protected override bool SetProfile(Profile profile)
	{
		var result = base.SetProfile(profile);

		App.Instance.User.HasPremium = HasPremium;

		if (HasLifetime || HasLifetimeAndSubscription)
		{
			//premium forever, no need in triggering additional offers
			App.Instance.User.HasCancelOffer = false;
		}

		App.Instance.SaveUser();

		return result;
	}

	public override void PremiumStatusUpdated(bool hasPremium)
	{
		// Reads the HasPremium property, not the parameter, and saves before the base class
		// handles the change.
		App.Instance.User.HasPremium = HasPremium;
		App.Instance.SaveUser();

		base.PremiumStatusUpdated(hasPremium);
	}

	public virtual void OnDataLoaded()
	{
		// All offer data is rebuilt before the "Loaded" message goes out, so listeners that read
		// the offer properties see the new values. An exception from the start or match-found
		// preparation stops the remaining steps; when called from LoadData, that call returns
		// false with HasData already set to true.
		PrepareSpecialOffer();
		PrepareStartOffer();
		PrepareCancelSubscription();
		PrepareLifetimeDiscountOffer();
		PrepareMatchFoundOffer();

		App.Singletons.Messager.All("Adapty", "Loaded");

		UpdateUi();
	}

	/// <summary>
	/// Initializes with optional userId.
	/// </summary>
	/// <param name="userId">User identification if available.</param>
	/// <returns>If activation returned a result</returns>
	public async Task<bool> Initialize(string userId)
	{
		// Success means Activate returned a non-null result; the public key comes from Constants.
		return await Activate(Constants.AdaptyPublicKey, userId, false) != null;
	}

	public PrepareSpecialOfferData SpecialOfferData { get; protected set; }

	/// <summary>
	/// Takes the first subscription product with a one-year period and at least one introductory
	/// phase, and uses phase 0 as the discounted price. Example: a usual price of 40.00 and an
	/// intro price of 20.00 give (40 - 20) / 40 * 100 = 50, shown as "-50%". If no product matches,
	/// SpecialOfferData keeps its previous value.
	/// </summary>
	public void PrepareSpecialOffer()
	{
		var paywallId = GetPaywallId(PaywallType.special.ToString());
		if (LoadedData.TryGetValue(paywallId, out var paywall))
		{
			// Products without SubscriptionDetails (one-off purchases) are removed before the
			// period test, so the pattern never reads a null.
			var productInfo = paywall.Products.Where(x => x.SubscriptionDetails != null).ToArray()
				.Where(x => x.SubscriptionDetails.IntroductoryOffer != null
							&& x.SubscriptionDetails.SubscriptionPeriod is
							{
								NumberOfUnits: 1,
								Unit: PeriodUnit.Year
							} && x.SubscriptionDetails.IntroductoryOffer.Count > 0)
				.FirstOrDefault();
			if (productInfo != null)
			{
				var phase = productInfo.SubscriptionDetails.IntroductoryOffer[0];

				var priceUsual = productInfo.Price.LocalizedString ?? "";
				var priceText = phase.Price.LocalizedString ?? "";
				var priceDisc = string.Format(ResStrings.PaywallForFirstYear, priceText);
				var discount = (productInfo.Price.Amount - phase.Price.Amount) / productInfo.Price.Amount * 100;
				var discountStr = $"-{discount:0}%";
				SpecialOfferData = new PrepareSpecialOfferData()
				{
					Id = paywallId,
					Product = productInfo,
					Discount = discountStr,
					PriceDiscounted = priceDisc,
					PriceUsual = priceUsual
				};
			}
		}
	}

	public PrepareStartOfferData StartOfferData { get; protected set; }

	string GetPaywallId(string key)
	{
		// Returns null when the analytics singleton is not an AnalyticsService or has no Paywalls
		// map.
		if (App.Singletons.Analytics is AnalyticsService service && service.Paywalls is not null)
			return service.Paywalls[key];

		return null;
	}

	/// <summary>
	/// Needs a one-month product and a plain one-year product; either one missing throws
	/// ApplicationException to the caller. A one-year product with a non-empty introductory list is
	/// treated as the optional trial.
	/// </summary>
	public void PrepareStartOffer()
	{
		var paywallId = GetPaywallId(PaywallType.start.ToString());
		if (LoadedData.TryGetValue(paywallId, out var paywall))
		{
			var productsInfo = paywall.Products.Where(x => x.SubscriptionDetails != null).ToArray();
			var productMonthInfo = productsInfo.FirstOrDefault(x => x.SubscriptionDetails.SubscriptionPeriod is
			{
				NumberOfUnits: 1,
				Unit: PeriodUnit.Month
			});
			if (productMonthInfo == null)
			{
				throw new ApplicationException("Product for 1 month not found inside " + paywall.Id);
			}

			// Built from Amount and CurrencySymbol with two decimals, for example 4.99 and "$"
			// become "4.99$", instead of using the store's localized string.
			var productMonthPriceLocalized =
				$"{productMonthInfo.Price.Amount:0.00}{productMonthInfo.Price.CurrencySymbol}";

			// IntroductoryOffer must be non-null but empty, which separates the plain annual
			// product from the trial product found below.
			var productYearInfo = productsInfo.FirstOrDefault(x => x.SubscriptionDetails.IntroductoryOffer is not null
																   && x.SubscriptionDetails.SubscriptionPeriod is
																   {
																	   NumberOfUnits: 1,
																	   Unit: PeriodUnit.Year
																   } && x.SubscriptionDetails.IntroductoryOffer.Count == 0);
			if (productYearInfo is null)
			{
				throw new ApplicationException("Product for 1 year not found inside " + paywall.Id);
			}

			var productYearPriceLocalized =
				string.Format(ResStrings.PaywallAnnualPriceOnly,
					$"{productYearInfo.Price.Amount:0.00}{productYearInfo.Price.CurrencySymbol}");

			var productYearTrialInfo = productsInfo.FirstOrDefault(x =>
				x.SubscriptionDetails.IntroductoryOffer is not null && x.SubscriptionDetails.SubscriptionPeriod is
				{
					NumberOfUnits: 1,
					Unit: PeriodUnit.Year
				} && x.SubscriptionDetails.IntroductoryOffer.Count > 0);

			// Monthly equivalent of the plain annual price, for example 59.99 / 12 = 4.99915,
			// formatted as "5.00" with the symbol appended.
			var productYearPriceMonthly = $"{productYearInfo.Price.Amount / 12:0.00}{productYearInfo.Price.CurrencySymbol}";
			var productYearPriceMonthlyLocalized = string.Format(ResStrings.PaywallMonthlyPriceOnly, productYearPriceMonthly);

			string PaywallPriceAnnual = null;
			string PaywallPriceDailyTrial = null;

			// The trial product is kept only when the paywall does not report NotEligible for its
			// vendor id; a missing eligibility entry counts as eligible. When it is dropped,
			// ProductYearTrial, PriceYearTrial and PriceTrial all stay null.
			if (productYearTrialInfo is not null)
			{
				var eligible = true;

				if (paywall.ProductsIntroductoryOfferEligibility.TryGetValue(productYearTrialInfo.VendorProductId,
						out var status))
				{
					eligible = status != Eligibility.NotEligible;
				}

				if (eligible)
				{
					PaywallPriceAnnual = string.Format(ResStrings.PaywallAnnualPriceAutoRenew,
						$"{productYearTrialInfo.Price.Amount:0.00}{productYearTrialInfo.Price.CurrencySymbol}");
					var firstIntro = productYearTrialInfo.SubscriptionDetails.IntroductoryOffer.First();
					// The trial text is filled with NumberOfUnits of the first introductory
					// phase's period; its unit is not checked.
					PaywallPriceDailyTrial = string.Format(ResStrings.PaywallDailyTrial,
						firstIntro.SubscriptionPeriod.NumberOfUnits);
				}
				else
				{
					productYearTrialInfo = null;
				}
			}

			StartOfferData = new PrepareStartOfferData
			{
				Id = paywallId,
				ProductMonth = productMonthInfo,
				ProductYear = productYearInfo,
				ProductYearTrial = productYearTrialInfo,
				PriceMonth = productMonthPriceLocalized,
				PriceMonthOnly = productYearPriceMonthlyLocalized,
				PriceYearOnly = productYearPriceLocalized,
				PriceYearTrial = PaywallPriceAnnual,
				PriceTrial = PaywallPriceDailyTrial,
			};
		}
	}


	public PrepareMatchFoundOfferData MatchFoundOfferData { get; private set; }

	/// <summary>
	/// Uses the same month, plain-year and trial selection as the start offer, plus an optional
	/// one-off recognition pack. Any exception inside is written to the console and rethrown.
	/// </summary>
	public void PrepareMatchFoundOffer()
	{
		var paywallId = GetPaywallId(PaywallType.matchFoundNew.ToString());
		if (LoadedData.TryGetValue(paywallId, out var paywall))
		{
			var productsInfo = paywall.Products.Where(x => x.SubscriptionDetails != null).ToArray();
			try
			{
				var productMonthInfo = productsInfo.FirstOrDefault(x => x.SubscriptionDetails.SubscriptionPeriod is
				{
					NumberOfUnits: 1,
					Unit: PeriodUnit.Month
				});
				if (productMonthInfo == null)
				{
					throw new ApplicationException("Product for 1 month not found inside " + paywallId);
				}

				var productMonthPriceLocalized =
					$"{productMonthInfo.Price.Amount:0.00}{productMonthInfo.Price.CurrencySymbol}";

				// Here PriceMonth holds the localized monthly wording, whereas the start offer
				// stores the bare price.
				var productMonthPriceMonthly = string.Format(ResStrings.PaywallMonthlyPrice, productMonthPriceLocalized);

				var productYearInfo = productsInfo.FirstOrDefault(x => x.SubscriptionDetails.IntroductoryOffer is not null
																	   && x.SubscriptionDetails.SubscriptionPeriod is
																	   {
																		   NumberOfUnits: 1,
																		   Unit: PeriodUnit.Year
																	   } && x.SubscriptionDetails.IntroductoryOffer.Count == 0);
				if (productYearInfo is null)
				{
					throw new ApplicationException("Product for 1 year not found inside " + paywallId);
				}

				var productYearPriceLocalized =
					string.Format(ResStrings.PaywallAnnualPriceOnly, productYearInfo.Price.LocalizedString);

				// Only the number is formatted, for example 59.99 gives "5.00"; no currency symbol
				// is passed to the format string.
				var productYearPriceMonthly = $"{productYearInfo.Price.Amount / 12:0.00}";
				var productYearPriceMonthlyLocalized = string.Format(ResStrings.PaywallMonthlyPriceOnly, productYearPriceMonthly);

				var productYearTrialInfo = productsInfo.FirstOrDefault(x =>
					x.SubscriptionDetails.IntroductoryOffer is not null && x.SubscriptionDetails.SubscriptionPeriod is
					{
						NumberOfUnits: 1,
						Unit: PeriodUnit.Year
					} && x.SubscriptionDetails.IntroductoryOffer.Count > 0);

				string PaywallPriceAnnual = null;
				string PaywallPriceDailyTrial = null;
				string PaywallMatchFoundDesc = null;

				if (productYearTrialInfo is not null)
				{
					var eligible = true;

					if (paywall.ProductsIntroductoryOfferEligibility.TryGetValue(productYearTrialInfo.VendorProductId,
							out var status))
					{
						eligible = status != Eligibility.NotEligible;
					}

					if (eligible)
					{
						var priceTmp = $"{productYearTrialInfo.Price.Amount:0.00}{productYearTrialInfo.Price.CurrencySymbol}";
						PaywallPriceAnnual = string.Format(ResStrings.PaywallAnnualPriceAutoRenew, priceTmp);
						var firstIntro = productYearTrialInfo.SubscriptionDetails.IntroductoryOffer.First();
						PaywallPriceDailyTrial = string.Format(ResStrings.PaywallDailyTrial,
							firstIntro.SubscriptionPeriod.NumberOfUnits);
						// The description always passes 3 as the day count, together with the
						// plain annual product's localized price.
						int daysTrail = 3;
						PaywallMatchFoundDesc = string.Format(ResStrings.PaywallMatchFoundWithAnnualPrice, daysTrail, productYearInfo.Price.LocalizedString);
					}
					else
					{
						productYearTrialInfo = null;
					}
				}

				Console.WriteLine("Getting severalProduct");

				// Searches all products, not the filtered subscription list, because one-off packs
				// have no SubscriptionDetails.
				var severalProduct = paywall.Products.FirstOrDefault(x => x.SubscriptionDetails == null);

				string PaywallPriceSeveral = null;
				int PaywallSeveralCount = 0;

				if (severalProduct is not null)
				{
					// Understand how many recognitions in vendor product id like
					// *.ml_recognition.18_recognitions

					var match = Regex.Match(severalProduct.VendorProductId, @"\.(\d+)_recognitions");
					if (match.Success)
					{
						// For a vendor id containing ".18_recognitions" the group captures "18",
						// so SeveralCount is 18. An id without the pattern drops the product and
						// leaves the count at 0.
						PaywallSeveralCount = int.Parse(match.Groups[1].Value);
						var priceTmp = severalProduct.Price.LocalizedString;

						PaywallPriceSeveral = string.Format(ResStrings.BtnBuyRecognitions, PaywallSeveralCount, priceTmp);
					}
					else
					{
						severalProduct = null;
					}
				}

				MatchFoundOfferData = new PrepareMatchFoundOfferData
				{
					Id = paywallId,
					ProductMonth = productMonthInfo,
					PricePerMonthOnly = productYearPriceMonthlyLocalized,
					ProductYear = productYearInfo,
					ProductYearTrial = productYearTrialInfo,
					ProductSeveral = severalProduct,
					PriceMonth = productMonthPriceMonthly,
					PriceYearOnly = productYearPriceLocalized,
					PriceYearTrial = PaywallPriceAnnual,
					PriceTrial = PaywallPriceDailyTrial,
					PriceSeveral = PaywallPriceSeveral,
					DescTrial = PaywallMatchFoundDesc,
					SeveralCount = PaywallSeveralCount
				};
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
				throw;
			}
		}
	}


	public PrepareLifetimeDiscountData LifetimeDiscountData { get; private set; }

	/// <summary>
	/// The cheapest product becomes the offer and the most expensive one gives the usual price. For
	/// example, 30.00 and 100.00 give (100 - 30) / 100 * 100 = 70, shown as "-70%"; a single
	/// product gives "-0%".
	/// </summary>
	public void PrepareLifetimeDiscountOffer()
	{
		var paywallId = GetPaywallId(PaywallType.lifetimeWithDiscount.ToString());
		if (LoadedData.TryGetValue(paywallId, out var paywall))
		{
			var lowest = paywall.Products.MinBy(m => m.Price.Amount);
			var original = paywall.Products.MaxBy(m => m.Price.Amount);

			var priceUsual = original.Price.LocalizedString ?? "";
			var priceText = lowest.Price.LocalizedString + " " + ResStrings.PaywallLifetime;
			var discount = (original.Price.Amount - lowest.Price.Amount) / original.Price.Amount * 100;
			var discountStr = $"-{discount:0}%";
			LifetimeDiscountData = new PrepareLifetimeDiscountData()
			{
				Id = paywallId,
				ProductLifetime = lowest,
				PriceLifetimeUsual = priceUsual,
				PriceYearOnly = priceText,
				Discount = discountStr
			};
		}
	}

	public PrepareCancelSubscriptionData CancelSubscriptionData { get; private set; }

	/// <summary>
	/// Same min/max computation as the lifetime discount, but the cheapest product is stored as
	/// ProductYear.
	/// </summary>
	public void PrepareCancelSubscription()
	{
		var paywallId = GetPaywallId(PaywallType.subscriptionCancellationOffer.ToString());
		if (LoadedData.TryGetValue(paywallId, out var paywall))
		{
			var lowest = paywall.Products.MinBy(m => m.Price.Amount);
			var original = paywall.Products.MaxBy(m => m.Price.Amount);

			var priceUsual = original.Price.LocalizedString ?? "";
			var priceText = lowest.Price.LocalizedString + " " + ResStrings.PaywallLifetime;
			var discount = (original.Price.Amount - lowest.Price.Amount) / original.Price.Amount * 100;
			var discountStr = $"-{discount:0}%";
			CancelSubscriptionData = new PrepareCancelSubscriptionData()
			{
				Id = paywallId,
				ProductYear = lowest,
				PriceYearUsual = priceUsual,
				PriceYearOnly = priceText,
				Discount = discountStr
			};
		}
	}

	/// <summary>
	/// Language and UTC time of the last LoadData call that completed.
	/// </summary>
	public struct LoadedDataInfo
	{
		public string Lang { get; set; }
		public DateTime Time { get; set; }
	}

	public LoadedDataInfo LastLoaded { get; protected set; }

	/// <summary>
	/// Passes null paywalls so the remembered placement list is reused, with the stored language.
	/// It relies on an earlier LoadData having stored a list; otherwise iterating it throws, and
	/// LoadData catches that and returns false.
	/// </summary>
	public async Task ReloadData()
	{
		await LoadData(_lang, null, true);
	}

	bool _HasData;
	private string _lang;
	private IEnumerable<string> _paywalls;

	public bool HasData
	{
		get => _HasData;
		set
		{
			// Raises the change notification only when the value actually changes.
			if (_HasData != value)
			{
				_HasData = value;
				OnPropertyChanged(nameof(HasData));
			}
		}
	}

	/// <summary>
	/// Placements are fetched one after another. The first failure stops the loop, is logged and
	/// returns false, leaving LastLoaded unchanged and keeping the entries already stored. The
	/// language and list are remembered before fetching, so a failed call still changes what
	/// ReloadData uses. loadProfile is not read here.
	/// </summary>
	public virtual async Task<bool> LoadData(string lang, IEnumerable<string> paywalls, bool loadProfile = false)
	{
		try
		{
			_lang = lang;

			// Null reuses the remembered placement list; a non-null list replaces it.
			if (paywalls == null)
			{
				paywalls = _paywalls;
			}
			else
			{
				_paywalls = paywalls;
			}

			foreach (var placement in paywalls)
			{
				var paywall = await GetPaywall(placement, lang);

				// Keyed by the returned paywall's Id, not by the placement string; the Prepare
				// methods look entries up by the id from GetPaywallId.
				LoadedData[paywall.Id] = paywall;
			}

			LastLoaded =
				new()
				{
					Lang = lang,
					Time = DateTime.UtcNow
				};

			HasData = true;

			OnDataLoaded();

			return true;
		}
		catch (Exception e)
		{
			Console.WriteLine(e);
		}

		return false;
	}

	public virtual void GrantPurchasedRecognitions(int howMany)
	{
		// Adds howMany to the stored count, saves and refreshes the UI.
		App.Instance.User.AvailableRecognitions += howMany;
		App.Instance.SaveUser();
		UpdateUi();
	}

	public virtual void ConsumePurchasedRecognition(int howMany = 1)
	{
		// Does nothing when the count is already 0; otherwise subtracts and clamps at 0, so 2
		// available and howMany 5 give 0.
		if (App.Instance.User.AvailableRecognitions > 0)
		{
			var avaliable = App.Instance.User.AvailableRecognitions - howMany;
			if (avaliable < 0) avaliable = 0;
			App.Instance.User.AvailableRecognitions = avaliable;
			App.Instance.SaveUser();
			UpdateUi();
		}
	}

	public virtual void ConsumeLifeTimeOffer()
	{
		App.Instance.User.HasLifeTimeOffer = false;
		App.Instance.SaveUser();
		UpdateUi();
	}

	public virtual void ConsumeOnCancelLifeTimeOffer()
	{
		App.Instance.User.HasCancelOffer = false;
		// Marks the cancel survey as done along with clearing the offer, and saves both flags
		// together.
		App.Instance.User.SurveyOnCancelComplete = true;
		App.Instance.SaveUser();
		UpdateUi();
	}

	public int AvaliableRecognitions => App.Instance.User.AvailableRecognitions;

	public void StartSpecialOfferTimerIfNeeded()
	{
		// Starts the timer only once; an existing start time is kept.
		if (App.Instance.User.SpecialOfferStarted == null)
		{
			StartSpecialOfferTimer();
		}
	}

	public void StartSpecialOfferTimer()
	{
		// Overwrites any earlier start time with the current UTC time.
		App.Instance.User.SpecialOfferStarted = DateTime.UtcNow;
		App.Instance.SaveUser();
		UpdateUi();
	}

	protected void UpdateUi()
	{
		// Every user-state change in this class ends here, pushing the user to the presentation
		// layer.
		App.Singletons.Presentation.UpdateUser();
	}

	/// <summary>
	/// Base record that carries the paywall id each offer was built from.
	/// </summary>
	public record SpecialOfferDataBase
	{
		public string Id { get; set; }
	}

	public record PrepareSpecialOfferData : SpecialOfferDataBase
	{
		public PaywallProduct Product { get; set; }
		public string PriceUsual { get; set; }
		public string PriceDiscounted { get; set; }
		public string Discount { get; set; }
	}

	/// <summary>
	/// PriceYearTrial and PriceTrial are null when there is no eligible trial product.
	/// </summary>
	public record PrepareStartOfferData : SpecialOfferDataBase
	{
		public PaywallProduct ProductMonth { get; init; }
		public PaywallProduct ProductYear { get; init; }
		public PaywallProduct ProductYearTrial { get; init; }
		public string PriceMonth { get; init; }
		public string PriceYearOnly { get; init; }
		public string PriceYearTrial { get; init; }
		public string PriceTrial { get; init; }
		public string PriceMonthOnly { get; set; }
	}

	/// <summary>
	/// ProductSeveral is null and SeveralCount is 0 when no one-off pack matches the recognitions
	/// pattern.
	/// </summary>
	public record PrepareMatchFoundOfferData : SpecialOfferDataBase
	{
		public PaywallProduct ProductMonth { get; init; }
		public PaywallProduct ProductYear { get; init; }
		public PaywallProduct ProductYearTrial { get; init; }
		public PaywallProduct ProductSeveral { get; init; }
		public string PriceMonth { get; init; }
		public string PriceYearOnly { get; init; }
		public string PriceYearTrial { get; init; }
		public string PriceTrial { get; init; }
		public string PriceSeveral { get; init; }
		public string DescTrial { get; init; }
		public int SeveralCount { get; init; }
		public string PricePerMonthOnly { get; set; }
	}

	public record PrepareLifetimeDiscountData : SpecialOfferDataBase
	{
		public PaywallProduct ProductLifetime { get; init; }
		public string PriceLifetimeUsual { get; init; }
		public string PriceYearOnly { get; init; }
		public string Discount { get; init; }
	}

	public record PrepareCancelSubscriptionData : SpecialOfferDataBase
	{
		public PaywallProduct ProductYear { get; init; }
		public string PriceYearUsual { get; init; }
		public string PriceYearOnly { get; init; }
		public string Discount { get; init; }
	}
}
