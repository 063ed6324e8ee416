/*
 * Unmapped IInfotext implementation with plain properties. The constructor starts Users as an
 * empty list so callers can add to it at once. Unlike Infotext, its dates keep their time of day.
 */
using System;
using System.Collections.Generic;

using PrilaVia.Data;

using TellaLin.Dao.Core;
using TellaLin.Module.Infrastructure.DatabaseProvider;

namespace TellaLin.Datafox.DataAccessLayer.Database
{
    public class InfotextStub : EntityStub, IInfotext
    {
        public InfoType InfoType { get; set; }
        public string Text { get; set; }
        public ValidFor Context { get; set; }
        public List<ICoreUser> Users { get; set; }
        public DateTime? ValidSince { get; set; }
        public DateTime? ValidUntil { get; set; }

        public InfotextStub()
        {
            Users = new List<ICoreUser>();
        } 
    }
}
