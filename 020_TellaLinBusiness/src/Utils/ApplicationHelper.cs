using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PrilaVia.Utils.IoC;
using TellaLin.Business;
using TellaLin.Dao;
using TellaLin.Dao.Security;
using TellaLin.Dao.Users;
using TellaLin.Enums.Core;
using TellaLin.Enums.Users;
using TellaLin.Interfaces.ConfigurationProvider;
using TellaLin.Interfaces.UserService;

namespace TellaLin.Utils
{
    /// <summary>
    /// The logged on user of a client: the principal (who logged on, with the functions his rights
    /// give in the installed modules) and the identity (whose data he works on, himself unless he
    /// switched), kept as the thread's <see cref="TellaLinPrincipal"/>.
    /// </summary>
    public static class ApplicationHelper
    {
        public static void InitTellaLinPrincipal(ITellaLinConnection connection, IUser user)
        {
            Thread.CurrentPrincipal = new TellaLinPrincipal(user, GetAllowedFunctions(user.Rights), new TellaLinIdentity(user));
            connection.CurrentUserId = user.Id;
        }

        /// <summary>
        /// A logon the database does not know is registered when the database's autoregistration
        /// allows it, with its default rights; the first profile of a database is always registered,
        /// with Admin rights. Without a database the logon gets no rights.
        /// </summary>
        public static void InitTellaLinPrincipal(ITellaLinConnection connection, string logonName, ProductLine productLine)
        {
            if (connection.IsEmpty)
            {
                // No database: the logon of this session, without rights.
                InitTellaLinPrincipal(connection, new UserStub { LogonName = logonName, Rights = UserRights.None });
                return;
            }

            var userService = Factory.UserService;
            var user = userService.GetCurrentUser(connection, logonName);
            if (user == null)
            {
                var isFirstProfile = userService.SearchUsers(connection, new UserSearchStub()).Count == 0;
                var autoregistration = IoC.Kernel.Get<IConfigurationProvider>().LoadAutoRegistration(connection);
                if (!isFirstProfile && !autoregistration.IsAutoregistrationAllowed)
                {
                    throw new UserNotFoundException(logonName);
                }

                user = userService.CreateUser(connection, logonName, productLine.ToApplicationKeys(), isFirstProfile ? UserRights.Admin : autoregistration.DefaultUserRights);
            }

            InitTellaLinPrincipal(connection, user);
        }

        /// <summary>
        /// The principal goes on working on the data of the given user.
        /// </summary>
        public static void SetTellaLinIdentity(ITellaLinConnection connection, IUser user)
        {
            TellaLinPrincipal.Identity = new TellaLinIdentity(user);
        }

        /// <summary>
        /// Lowers the principal's rights (never raises them), with the functions of the lower rights.
        /// </summary>
        public static void DowngradePrincipal(UserRights rights)
        {
            TellaLinPrincipal.DowngradePrincipal(rights, GetAllowedFunctions(rights));
        }

        public static Guid? Principal
        {
            get { return TellaLinPrincipal == null ? (Guid?)null : TellaLinPrincipal.LogonUserId; }
        }

        public static Guid? Identity
        {
            get { return TellaLinIdentity == null ? (Guid?)null : TellaLinIdentity.UserId; }
        }

        public static string PrincipalLogon
        {
            get { return TellaLinPrincipal == null ? null : TellaLinPrincipal.LogonName; }
        }

        public static string IdentityLogon
        {
            get { return TellaLinIdentity == null ? null : TellaLinIdentity.LogonName; }
        }

        public static HashSet<string> PrincipalPermissions
        {
            get { return TellaLinPrincipal == null ? new HashSet<string>() : new HashSet<string>(TellaLinPrincipal.LogonUserFunctions); }
        }

        public static void ShowException(IWin32Window owner, string caption, Exception exception)
        {
            IoC.TechLogService.LogException(typeof(ApplicationHelper), exception);
            MessageBox.Show(owner, exception.Message, caption ?? GetProductLabel(ProductLine.TellaLinPro), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void BringFormToFront(Form form)
        {
            form.TopMost = true;
            form.Shown += (sender, e) => form.TopMost = false;
        }

        /// <summary>
        /// The product's name for a product line, e.g. "TellaLin Pro".
        /// </summary>
        public static string GetProductLabel(ProductLine productLine)
        {
            return productLine == ProductLine.Undefined ? "TellaLin" : "TellaLin " + productLine.ToString().Substring("TellaLin".Length);
        }

        private static TellaLinPrincipal TellaLinPrincipal
        {
            get { return Thread.CurrentPrincipal as TellaLinPrincipal; }
        }

        private static TellaLinIdentity TellaLinIdentity
        {
            get { return TellaLinPrincipal == null ? null : TellaLinPrincipal.Identity as TellaLinIdentity; }
        }

        /// <summary>
        /// The functions the rights give in each installed module.
        /// </summary>
        private static List<string> GetAllowedFunctions(UserRights rights)
        {
            return Factory.TechModuleProvider.GetInstalledModules().SelectMany(m => m.EvaluateAllowedFunctions(rights.ToString())).Distinct().ToList();
        }
    }
}
