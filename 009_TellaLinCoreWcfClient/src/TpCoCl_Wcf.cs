using System;
using System.Diagnostics;
using System.ServiceModel;
using PrilaVia.Utils.IoC;
using TellaLin.Core.Services.AuthenticationService.Dto;

namespace TellaLin.Core.Wcf.Client
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CoreStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CoreStrings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TellaLin.Core.Wcf.Client.CoreStrings", typeof(CoreStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string GenericServiceCallError {
            get {
                return ResourceManager.GetString("GenericServiceCallError", resourceCulture);
            }
        }
        
        internal static string IdentityProfileNotFound {
            get {
                return ResourceManager.GetString("IdentityProfileNotFound", resourceCulture);
            }
        }
        
        internal static string IncorrectPassword {
            get {
                return ResourceManager.GetString("IncorrectPassword", resourceCulture);
            }
        }

        internal static string InsufficientRights
        {
            get
            {
                return ResourceManager.GetString("InsufficientRights", resourceCulture);
            }
        }

        internal static string InsufficientRightsToMigrateDatabase
        {
            get
            {
                return ResourceManager.GetString("InsufficientRightsToMigrateDatabase", resourceCulture);
            }
        }

        internal static string NoDatabaseConnection {
            get {
                return ResourceManager.GetString("NoDatabaseConnection", resourceCulture);
            }
        }
        
        internal static string NoRemoteConnection {
            get {
                return ResourceManager.GetString("NoRemoteConnection", resourceCulture);
            }
        }

        internal static string NotInCoverage
        {
            get
            {
                return ResourceManager.GetString("NotInCoverage", resourceCulture);
            }
        }

        internal static string OldDatabaseVersion {
            get {
                return ResourceManager.GetString("OldDatabaseVersion", resourceCulture);
            }
        }

        internal static string PasswordRequired {
            get {
                return ResourceManager.GetString("PasswordRequired", resourceCulture);
            }
        }
        
        internal static string TellaLinOutdated {
            get {
                return ResourceManager.GetString("TellaLinOutdated", resourceCulture);
            }
        }
        
        internal static string UserProfileNotFound {
            get {
                return ResourceManager.GetString("UserProfileNotFound", resourceCulture);
            }
        }
    }

    public static class StaticServiceCallHelper
    {
        public static bool SecuredWebCall(object service, out string error, Action action)
        {
            var communicationObject = service as ICommunicationObject;
            error = string.Empty;
            if (communicationObject == null)
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    ReportServiceCallError(ex);
                    error = ex.Message;
                    return false;
                }
            }
            else 
            {
                try
                {
                    action();
                    communicationObject.Close();
                }
                catch (Exception ex)
                {
                    communicationObject.Abort();
                    ReportServiceCallError(ex);
                    error = ex.Message;
                    return false;
                }
            }


            return true;
        }

        private static void ReportServiceCallError(Exception exception)
        {
            try
            {
                IoC.TechLogService.LogException(typeof(StaticServiceCallHelper), exception);
                var st = new StackTrace();
                var s = System.Environment.NewLine + st;
                IoC.TechLogService.LogError(typeof(StaticServiceCallHelper), s);
            }
            catch (Exception ex)
            {
                IoC.TechLogService.LogException(typeof(StaticServiceCallHelper), ex);
            }
        }

        public static bool EvaluateFault(this TpFault fault, bool webServiceSuccess, ref string error)
        {
            if (!webServiceSuccess)
            {
                if (string.IsNullOrEmpty(error))
                    error = CoreStrings.GenericServiceCallError;

                return false;
            }

            if (fault == null)
            {
                error = string.Empty;
            }
            else
            {
                var authenticationFault = fault as TpAuthenticationFault;
                if (authenticationFault != null)
                {
                    error = HandleAuthenticationFault(authenticationFault);
                }
                else
                {
                    error = fault.Message;
                }
            }

            return fault == null;
        }

        private static string HandleAuthenticationFault(TpAuthenticationFault fault)
        {
            switch (fault.Failure)
            {
                case AuthenticationFailure.UnexpectedException:
                    return fault.Message;
                case AuthenticationFailure.NoDatabaseConnection:
                    return CoreStrings.NoDatabaseConnection;
                case AuthenticationFailure.NoRemoteConnection:
                    return CoreStrings.NoRemoteConnection;
                case AuthenticationFailure.UserProfileNotFound:
                    return CoreStrings.UserProfileNotFound;
                case AuthenticationFailure.IncorrectPassword:
                    return CoreStrings.IncorrectPassword;
                case AuthenticationFailure.IdentityProfileNotFound:
                    return CoreStrings.IdentityProfileNotFound;
                case AuthenticationFailure.PasswordRequired:
                    return CoreStrings.PasswordRequired;
                case AuthenticationFailure.OldDatabaseVersion:
                    return CoreStrings.OldDatabaseVersion;
                case AuthenticationFailure.TellaLinOutdated:
                    return CoreStrings.TellaLinOutdated;
                case AuthenticationFailure.NotInCoverage:
                    return CoreStrings.NotInCoverage;
                case AuthenticationFailure.InsufficientRights:
                    return CoreStrings.InsufficientRights;
                case AuthenticationFailure.InsufficientRightsToMigrateDatabase:
                    return CoreStrings.InsufficientRightsToMigrateDatabase;
                default:
                    return fault.Message;
            }
        }

    }
}
