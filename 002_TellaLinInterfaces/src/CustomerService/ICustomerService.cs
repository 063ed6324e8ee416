namespace TellaLin.Interfaces.CustomerService
{
    using System;
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Customers;
    using TellaLin.Interfaces.Core;

    /// <summary>
    /// The i customer service.
    /// </summary>
    public interface ICustomerService : ITellaLinService
    {
        /// <summary>
        /// Creates a new customer with minimal available information.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <returns>
        /// The <see cref="ICustomer"/>.
        /// </returns>
        ICustomer CreateCustomer(ITellaLinConnection connection);

        /// <summary>
        /// Save the list of customers
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="customers">
        /// The customers collection.
        /// </param>
        /// <returns>
        /// The saved customers
        /// </returns>
        List<ICustomer> SaveCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers);

        /// <summary>
        /// Import the list of customers
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="customers">
        /// The customers collection.
        /// </param>
        /// <returns>
        /// List of Customer or NULL
        /// </returns>
        List<ICustomer> ImportCustomers(ITellaLinConnection connection, IEnumerable<ICustomer> customers);

        /// <summary>
        /// Loads a customer
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="customerIds">
        /// The customer Ids.
        /// </param>
        /// <returns>
        /// The loaded customers.
        /// </returns>
        List<ICustomer> LoadCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

        /// <summary>
        /// Delete the customers and mark as deleted if it is impossible to delete because the customer is in use
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="customerIds">
        /// The customers collection.
        /// </param>
        void DeleteCustomers(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

        /// <summary>
        /// Marks the customers as deleted.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="customerIds">
        /// The customers collection.
        /// </param>
        void MarkCustomersAsDeleted(ITellaLinConnection connection, IEnumerable<Guid> customerIds);

        /// <summary>
        /// Searches for customers
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="templateCustomer">
        /// Optional customer with the search conditions
        /// </param>
        /// <returns>
        /// List of Customer Objects; when empty nothing was found
        /// </returns>
        List<ICustomer> SearchCustomers(ITellaLinConnection connection, ICustomerSearch templateCustomer);
    }
}
