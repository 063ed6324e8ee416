/*
 * Base for caching wrappers: holds the wrapped service and a Cache built from the runtime type of
 * the concrete subclass, and lazily works out the application's start-up directory from the
 * assembly location.
 */
using System;
using System.IO;
using PrilaVia.Utils;

namespace TellaLin.Business.Client.CachedServices
{
    public class CachedBusinessServiceBase<TServiceInterface>
    {
        private readonly Cache cache;
        private readonly TServiceInterface service;

        public CachedBusinessServiceBase(TServiceInterface serviceImpl)
        {
            service = serviceImpl;
            cache = new Cache(GetType());
        }

        protected Cache Cache
        {
            get { return cache; }
        }

        protected TServiceInterface Service
        {
            get { return service; }
        }

        protected string StartUpPath
        {
            get
            {
                if (!string.IsNullOrEmpty(startUpPath)) return startUpPath;
                var directory = Path.GetDirectoryName(GetType().Assembly.CodeBase.Replace("file:///", "").Replace("/", "\\"));
                if (directory.EndsWith("\\bin")) directory = directory.Substring(0, directory.Length - 4);
                var path = new Uri(directory);
                startUpPath = path.LocalPath;
                return startUpPath;
            }
        }


        private string startUpPath;
    }
}
