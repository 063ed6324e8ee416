/*
 * Sets up the watcher's logon screen on top of the shared startup user-profile view model: it
 * limits the screen to the watcher's application keys, turns paging off and wraps each assigned
 * user profile in an ExtendedUserProfileDto. The client is started in one of two ways: at page
 * initialization when the default connection has no connection string, or when a database update
 * is flagged as needed.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TellaLin.Business;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Wpf.Common.UI.ViewModels;
using TellaLin.Dao;
using PrilaVia.Utils;
using TellaLin.Watcher.Entities;
using TellaLin.Watcher.Events;

namespace TellaLin.Watcher.ViewModels
{
	public class LogonViewModel : StartupUserProfileViewModel
	{
          /// <summary>
          /// Shared by both start paths so StartTellaLinClientEvent is published at most once per
          /// instance.
          /// </summary>
          private bool tellaLinStarted; 
     public override void InitializePage(object extraData)
     {
          ApplicationKeys = App.WatcherApplicationKeys.ToList();
          UsePaging = false;
          RememberUser = ClientRegistry.RememberUser;

          base.InitializePage(extraData);
          var connection = GetDefaultConnection();
          // A null connection never triggers the start. Only an existing connection whose
          // connection string is null or empty does.
          if (connection != null && string.IsNullOrEmpty(connection.ConnectionString) && !tellaLinStarted)
          {
               tellaLinStarted = true;
               EventAggregator.PublishMessage<StartTellaLinClientEvent>(new StartTellaLinClientEvent());
          }
     }
		public override ObservableCollection<UserProfileDto> UserProfiles
		{
			get { return base.UserProfiles; }
			set
			{
				// Each profile is wrapped in a new ExtendedUserProfileDto before being handed to
				// the base, and assigning null stores null.
				base.UserProfiles = value != null ?
					value.Select(up => (UserProfileDto)new ExtendedUserProfileDto(up)).ToObservableCollection() :
					null;
			}
		}

		protected override ITellaLinConnection GetDefaultConnection()
		{
			// The connection comes from the client factory's GUI provider rather than from the
			// base implementation.
			return TellaLin.Business.Client.ClientFactory.TpClientGuiProvider.GetDefaultConnection();
		}

		public override bool IsDatabaseUpdateNeeded
		{
			get { return base.IsDatabaseUpdateNeeded; }
			set
			{
				// Only setting true can publish the start event, and setting false leaves
				// tellaLinStarted unchanged.
				base.IsDatabaseUpdateNeeded = value;
				if (value && !tellaLinStarted)
				{
					tellaLinStarted = true;
					EventAggregator.PublishMessage<StartTellaLinClientEvent>(new StartTellaLinClientEvent());
				}
			}
		}
	}
}
