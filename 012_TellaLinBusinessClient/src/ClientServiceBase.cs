/*
 * Base class for the client services, giving them a logger from IoC, a lazily fetched localization
 * reader, the assembly's folder path, version-string helpers and argument guards. The guards throw
 * ArgumentNullException for null and ArgumentOutOfRangeException for every other failed check,
 * with the parameter name in the message.
 */
using PrilaVia;
using PrilaVia.Data;
using PrilaVia.Data.Util;
using PrilaVia.Data.Xml;
using PrilaVia.Utils;
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Localization;
using PrilaVia.Utils.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows;
using TellaLin.Business.Client.Registry;
using TellaLin.Interfaces.Core;
using TellaLin.Core.Services;
using TellaLin.Core.Services.ProjectService.Dto;
using TellaLin.Dao.Api.Entity;
using TellaLin.Dao.Api.Repository;
using TellaLin.Dao.Api.TechLog;
using TellaLin.Enums.NarrowSearch;

namespace TellaLin.Business.Client
{
    public class ClientServiceBase : ITellaLinService
    {
        #region members

        protected const string PRODUCT = "Tp";
        protected const string SQL_DIRECTORY = "\\SqlScripts\\";

        #endregion

        #region public static methods

        protected static double ParseVersion(string fullVersion)
        {
            string trunkVersion = TruncVersion(fullVersion);
            return double.Parse(trunkVersion, NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// Needs at least two parts: a string without a dot makes numbers[1] throw
        /// IndexOutOfRangeException, and any parts after the second are dropped.
        /// </summary>
        protected static string TruncVersion(string fullVersion)
        {
            string[] numbers = fullVersion.Split('.');
            return numbers[0] + "." + numbers[1];
        }

        #endregion

        #region properties

        public ConnectionFailed OnConnectionFailed { get; set; }

        protected string StartUpPath
        {
            get
            {
                // CodeBase is a file URI; its local path's directory is the folder holding this
                // assembly.
                return new Uri(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath)).LocalPath;
            }
        }              

        #endregion

        #region life cycle methods

        public ClientServiceBase()
        {
        }

        #endregion

        #region access modifiers

        /// <summary>
        /// Reads IoC.TechLogService on every access instead of storing it.
        /// </summary>
        protected ITechLogService LogService {
            get { return IoC.TechLogService; }
        }

        private IReadLocalization reader;
        /// <summary>
        /// Fetched on first read from the localization singleton, keyed by the simple name of the
        /// runtime type's assembly, so a derived service in another assembly gets that assembly's
        /// reader. Setting null makes the next read fetch it again.
        /// </summary>
        protected internal IReadLocalization Reader
        {
            get
            {
                if (reader == null)
                {
                    reader = PrilaVia.Utils.Localization.Localization.Singleton.GetReader(GetType().Assembly.GetName().Name);
                }
                return reader;
            }
            set { reader = value; }
        }

        #endregion

        #region protected business methods

        protected static void IsEmptyGuid(Guid guidMustBeEmpty, string parameter)
        {
            Guid emptyGuid = Guid.Empty;
            if (!emptyGuid.Equals(guidMustBeEmpty))
                throw new ArgumentOutOfRangeException(parameter, parameter + " is not empty.");
        }

        protected static void IsNotEmptyGuid(Guid guidMustBeFilled, string parameter)
        {
            Guid emptyGuid = Guid.Empty;
            if (emptyGuid.Equals(guidMustBeFilled)) throw new ArgumentOutOfRangeException(parameter, parameter + " must be filled.");
        }

        /// <summary>
        /// Null is reported through IsNotNull before Count is read, so the caller gets
        /// ArgumentNullException rather than a NullReferenceException.
        /// </summary>
        protected static void IsNotEmptyCollection(IList collection, string parameter)
        {
            IsNotNull(collection, parameter);
            if (collection.Count == 0) throw new ArgumentOutOfRangeException(parameter, parameter + ".Count == 0");
        }

        protected static void IsEmptyCollection(IList collection, string parameter)
        {
            IsNotNull(collection, parameter);
            if (collection.Count != 0) throw new ArgumentOutOfRangeException(parameter, parameter + ".Count != 0");
        }

        protected static void IsNotNull(Object toTest, string parameter)
        {
            if (toTest == null) throw new ArgumentNullException(parameter, parameter + " = null");
        }

        /// <summary>
        /// Null and empty are told apart: null throws ArgumentNullException, while "" throws
        /// ArgumentOutOfRangeException; whitespace passes.
        /// </summary>
        protected static void IsNotEmpty(string toTest, string parameter)
        {
            if (toTest == null) throw new ArgumentNullException(parameter, parameter + " = null");
            if (toTest.Length == 0) throw new ArgumentOutOfRangeException(parameter, parameter + " = ''");
        }

        /// <summary>
        /// Each null check names its argument with a " one" or " two" suffix. The final check uses
        /// one's Equals override, so boxed value types and strings compare by value, and the
        /// message shows both values' text.
        /// </summary>
        protected static void Equals(Object one, Object two, string parameter)
        {
            IsNotNull(one, parameter + " one");
            IsNotNull(two, parameter + " two");
            if (!one.Equals(two)) throw new ArgumentOutOfRangeException(parameter, one + " != " + two);
        }

        #endregion
    }
}
