/*
 * Holds one lazily resolved instance of each app-wide service, taken from the DI container on
 * first access and cached for later reads.
 */
using MLInsects.Interfaces;
using MLInsects.Models;
using System;
using System.Collections.Concurrent;
using NorvoNia.Maui.Infrastructure.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using NorvoNia.Maui;

namespace MLInsects.ViewModels
{
	public class Singletons
	{
		/// <summary>
		/// Container used for every lookup; the class never creates services itself.
		/// </summary>
		private readonly IServiceProvider _services;

		public Singletons(IServiceProvider services)
		{
			_services = services;
		}

		IInsectsAnalyticsService _analytics;
		/// <summary>
		/// The ?? pattern caches only a non-null result, so an unregistered service resolves to
		/// null and is looked up again on each access.
		/// </summary>
		public IInsectsAnalyticsService Analytics => _analytics ?? (_analytics = _services.GetService<IInsectsAnalyticsService>());

		AppAdaptyManager _adapty;
		public AppAdaptyManager AdaptyManager => _adapty ?? (_adapty = _services.GetService<AppAdaptyManager>());


		IInAppMessager _messager;
		public IInAppMessager Messager => _messager ?? (_messager = _services.GetService<IInAppMessager>());

		NavigationViewModel _presentation;
		public NavigationViewModel Presentation => _presentation ?? (_presentation = _services.GetService<NavigationViewModel>());


		RecognitionViewModel _recognition;
		public RecognitionViewModel Recognition => _recognition ?? (_recognition = _services.GetService<RecognitionViewModel>());

		IUIAssistant _ui;
		public IUIAssistant UI => _ui ?? (_ui = _services.GetService<IUIAssistant>());

		IAppPreferences _settings;
		public IAppPreferences Preferences => _settings ?? (_settings = _services.GetService<IAppPreferences>());

	}
}
