using System;
using PrilaVia.Data;
using TellaLin.Dao;

namespace TellaLin.Common.DataAccess
{
    /// <summary>
    /// A database transaction on a mapper. What is not committed is rolled back on Dispose; a mapper
    /// the transaction opened itself is closed with it.
    /// </summary>
    public class Transaction : IDisposable
    {
        private readonly bool ownsMapper;

        private bool committed;

        public Transaction(DataAccessBase owner, ITellaLinConnection connection)
            : this(owner.CreateMapper(connection), true)
        {
        }

        public Transaction(ObjectMapper mapper)
            : this(mapper, false)
        {
        }

        private Transaction(ObjectMapper mapper, bool ownsMapper)
        {
            Mapper = mapper;
            this.ownsMapper = ownsMapper;
            NativePersister.BeginTransaction();
        }

        public ObjectMapper Mapper { get; private set; }

        private INativePersister NativePersister
        {
            get { return (INativePersister)Mapper.Persister; }
        }

        public void Commit()
        {
            NativePersister.CommitTransaction();
            committed = true;
        }

        public void Dispose()
        {
            if (!committed)
            {
                NativePersister.RollbackTransaction();
            }

            if (ownsMapper)
            {
                Mapper.Dispose();
            }
        }
    }
}
