namespace WCFRiaServices.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Windows.Ria;
    using System.Windows.Ria.Services;


    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WCFRiaServices.Web")]
    public sealed class Customer : Entity
    {

        private string _address;

        private string _city;

        private string _companyName;

        private string _contactName;

        private string _contactTitle;

        private string _country;

        private string _customerID;

        private string _fax;

        private EntityCollection<Order> _orders;

        private string _phone;

        private string _postalCode;

        private string _region;

        /// <summary>
        /// Initializes a new instance of the <see cref="Customer"/> class.
        /// </summary>
        public Customer()
        {
        }

        [DataMember()]
        [StringLength(60)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                if ((this._address != value))
                {
                    this.ValidateProperty("Address", value);
                    this.RaiseDataMemberChanging("Address");
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.ValidateProperty("City", value);
                    this.RaiseDataMemberChanging("City");
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }

        [DataMember()]
        [StringLength(40)]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                if ((this._companyName != value))
                {
                    this.ValidateProperty("CompanyName", value);
                    this.RaiseDataMemberChanging("CompanyName");
                    this._companyName = value;
                    this.RaiseDataMemberChanged("CompanyName");
                }
            }
        }

        [DataMember()]
        [StringLength(30)]
        public string ContactName
        {
            get
            {
                return this._contactName;
            }
            set
            {
                if ((this._contactName != value))
                {
                    this.ValidateProperty("ContactName", value);
                    this.RaiseDataMemberChanging("ContactName");
                    this._contactName = value;
                    this.RaiseDataMemberChanged("ContactName");
                }
            }
        }

        [DataMember()]
        [StringLength(30)]
        public string ContactTitle
        {
            get
            {
                return this._contactTitle;
            }
            set
            {
                if ((this._contactTitle != value))
                {
                    this.ValidateProperty("ContactTitle", value);
                    this.RaiseDataMemberChanging("ContactTitle");
                    this._contactTitle = value;
                    this.RaiseDataMemberChanged("ContactTitle");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.ValidateProperty("Country", value);
                    this.RaiseDataMemberChanging("Country");
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }

        [DataMember()]
        [Key()]
        [StringLength(5)]
        public string CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                if ((this._customerID != value))
                {
                    this.ValidateProperty("CustomerID", value);
                    this.RaiseDataMemberChanging("CustomerID");
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }

        [DataMember()]
        [StringLength(24)]
        public string Fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((this._fax != value))
                {
                    this.ValidateProperty("Fax", value);
                    this.RaiseDataMemberChanging("Fax");
                    this._fax = value;
                    this.RaiseDataMemberChanged("Fax");
                }
            }
        }

        [Association("Customer_Order", "CustomerID", "CustomerID")]
        public EntityCollection<Order> Orders
        {
            get
            {
                if ((this._orders == null))
                {
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }

        [DataMember()]
        [StringLength(24)]
        public string Phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                if ((this._phone != value))
                {
                    this.ValidateProperty("Phone", value);
                    this.RaiseDataMemberChanging("Phone");
                    this._phone = value;
                    this.RaiseDataMemberChanged("Phone");
                }
            }
        }

        [DataMember()]
        [StringLength(10)]
        public string PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                if ((this._postalCode != value))
                {
                    this.ValidateProperty("PostalCode", value);
                    this.RaiseDataMemberChanging("PostalCode");
                    this._postalCode = value;
                    this.RaiseDataMemberChanged("PostalCode");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string Region
        {
            get
            {
                return this._region;
            }
            set
            {
                if ((this._region != value))
                {
                    this.ValidateProperty("Region", value);
                    this.RaiseDataMemberChanging("Region");
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }

        private void AttachOrders(Order entity)
        {
            entity.Customer = this;
        }

        private void DetachOrders(Order entity)
        {
            entity.Customer = null;
        }

        private bool FilterOrders(Order entity)
        {
            return (entity.CustomerID == this.CustomerID);
        }

        /// <summary>
        /// Returns this instance's unique identifier.
        /// </summary>
        /// <returns>This instance's unique identifier.</returns>
        public override object GetIdentity()
        {
            return this._customerID;
        }
    }

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WCFRiaServices.Web")]
    public sealed class Employee : Entity
    {

        private string _address;

        private Nullable<System.DateTime> _birthDate;

        private string _city;

        private string _country;

        private EntityRef<Employee> _employee1;

        private int _employeeID;

        private EntityCollection<Employee> _employees;

        private string _extension;

        private string _firstName;

        private Nullable<System.DateTime> _hireDate;

        private string _homePhone;

        private string _lastName;

        private string _notes;

        private EntityCollection<Order> _orders;

        private byte[] _photo;

        private string _photoPath;

        private string _postalCode;

        private string _region;

        private Nullable<int> _reportsTo;

        private string _title;

        private string _titleOfCourtesy;

        /// <summary>
        /// Initializes a new instance of the <see cref="Employee"/> class.
        /// </summary>
        public Employee()
        {
        }

        [DataMember()]
        [StringLength(60)]
        public string Address
        {
            get
            {
                return this._address;
            }
            set
            {
                if ((this._address != value))
                {
                    this.ValidateProperty("Address", value);
                    this.RaiseDataMemberChanging("Address");
                    this._address = value;
                    this.RaiseDataMemberChanged("Address");
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> BirthDate
        {
            get
            {
                return this._birthDate;
            }
            set
            {
                if ((this._birthDate != value))
                {
                    this.ValidateProperty("BirthDate", value);
                    this.RaiseDataMemberChanging("BirthDate");
                    this._birthDate = value;
                    this.RaiseDataMemberChanged("BirthDate");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string City
        {
            get
            {
                return this._city;
            }
            set
            {
                if ((this._city != value))
                {
                    this.ValidateProperty("City", value);
                    this.RaiseDataMemberChanging("City");
                    this._city = value;
                    this.RaiseDataMemberChanged("City");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.ValidateProperty("Country", value);
                    this.RaiseDataMemberChanging("Country");
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                }
            }
        }

        [Association("Employee_Employee", "ReportsTo", "EmployeeID", IsForeignKey=true)]
        public Employee Employee1
        {
            get
            {
                if ((this._employee1 == null))
                {
                    this._employee1 = new EntityRef<Employee>(this, "Employee1", this.FilterEmployee1);
                }
                return this._employee1.Entity;
            }
            set
            {
                if ((this.Employee1 != value))
                {
                    this.ValidateProperty("Employee1", value);
                    Employee previousValue = this.Employee1;
                    if ((previousValue != null))
                    {
                        this._employee1.Entity = null;
                        previousValue.Employees.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.ReportsTo = value.EmployeeID;
                    }
                    else
                    {
                        this.ReportsTo = null;
                    }
                    this._employee1.Entity = value;
                    if ((value != null))
                    {
                        value.Employees.Add(this);
                    }
                    this.RaisePropertyChanged("Employee1");
                }
            }
        }

        [DataMember()]
        [Key()]
        public int EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            set
            {
                if ((this._employeeID != value))
                {
                    this.ValidateProperty("EmployeeID", value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }

        [Association("Employee_Employee", "EmployeeID", "ReportsTo")]
        public EntityCollection<Employee> Employees
        {
            get
            {
                if ((this._employees == null))
                {
                    this._employees = new EntityCollection<Employee>(this, "Employees", this.FilterEmployees, this.AttachEmployees, this.DetachEmployees);
                }
                return this._employees;
            }
        }

        [DataMember()]
        [StringLength(4)]
        public string Extension
        {
            get
            {
                return this._extension;
            }
            set
            {
                if ((this._extension != value))
                {
                    this.ValidateProperty("Extension", value);
                    this.RaiseDataMemberChanging("Extension");
                    this._extension = value;
                    this.RaiseDataMemberChanged("Extension");
                }
            }
        }

        [DataMember()]
        [StringLength(10)]
        public string FirstName
        {
            get
            {
                return this._firstName;
            }
            set
            {
                if ((this._firstName != value))
                {
                    this.ValidateProperty("FirstName", value);
                    this.RaiseDataMemberChanging("FirstName");
                    this._firstName = value;
                    this.RaiseDataMemberChanged("FirstName");
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> HireDate
        {
            get
            {
                return this._hireDate;
            }
            set
            {
                if ((this._hireDate != value))
                {
                    this.ValidateProperty("HireDate", value);
                    this.RaiseDataMemberChanging("HireDate");
                    this._hireDate = value;
                    this.RaiseDataMemberChanged("HireDate");
                }
            }
        }

        [DataMember()]
        [StringLength(24)]
        public string HomePhone
        {
            get
            {
                return this._homePhone;
            }
            set
            {
                if ((this._homePhone != value))
                {
                    this.ValidateProperty("HomePhone", value);
                    this.RaiseDataMemberChanging("HomePhone");
                    this._homePhone = value;
                    this.RaiseDataMemberChanged("HomePhone");
                }
            }
        }

        [DataMember()]
        [StringLength(20)]
        public string LastName
        {
            get
            {
                return this._lastName;
            }
            set
            {
                if ((this._lastName != value))
                {
                    this.ValidateProperty("LastName", value);
                    this.RaiseDataMemberChanging("LastName");
                    this._lastName = value;
                    this.RaiseDataMemberChanged("LastName");
                }
            }
        }

        [DataMember()]
        public string Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                if ((this._notes != value))
                {
                    this.ValidateProperty("Notes", value);
                    this.RaiseDataMemberChanging("Notes");
                    this._notes = value;
                    this.RaiseDataMemberChanged("Notes");
                }
            }
        }

        [Association("Employee_Order", "EmployeeID", "EmployeeID")]
        public EntityCollection<Order> Orders
        {
            get
            {
                if ((this._orders == null))
                {
                    this._orders = new EntityCollection<Order>(this, "Orders", this.FilterOrders, this.AttachOrders, this.DetachOrders);
                }
                return this._orders;
            }
        }

        [DataMember()]
        public byte[] Photo
        {
            get
            {
                return this._photo;
            }
            set
            {
                if ((this._photo != value))
                {
                    this.ValidateProperty("Photo", value);
                    this.RaiseDataMemberChanging("Photo");
                    this._photo = value;
                    this.RaiseDataMemberChanged("Photo");
                }
            }
        }

        [DataMember()]
        [StringLength(255)]
        public string PhotoPath
        {
            get
            {
                return this._photoPath;
            }
            set
            {
                if ((this._photoPath != value))
                {
                    this.ValidateProperty("PhotoPath", value);
                    this.RaiseDataMemberChanging("PhotoPath");
                    this._photoPath = value;
                    this.RaiseDataMemberChanged("PhotoPath");
                }
            }
        }

        [DataMember()]
        [StringLength(10)]
        public string PostalCode
        {
            get
            {
                return this._postalCode;
            }
            set
            {
                if ((this._postalCode != value))
                {
                    this.ValidateProperty("PostalCode", value);
                    this.RaiseDataMemberChanging("PostalCode");
                    this._postalCode = value;
                    this.RaiseDataMemberChanged("PostalCode");
                }
            }
        }

        [DataMember()]
        [StringLength(15)]
        public string Region
        {
            get
            {
                return this._region;
            }
            set
            {
                if ((this._region != value))
                {
                    this.ValidateProperty("Region", value);
                    this.RaiseDataMemberChanging("Region");
                    this._region = value;
                    this.RaiseDataMemberChanged("Region");
                }
            }
        }

        [DataMember()]
        public Nullable<int> ReportsTo
        {
            get
            {
                return this._reportsTo;
            }
            set
            {
                if ((this._reportsTo != value))
                {
                    this.ValidateProperty("ReportsTo", value);
                    this.RaiseDataMemberChanging("ReportsTo");
                    this._reportsTo = value;
                    this.RaiseDataMemberChanged("ReportsTo");
                }
            }
        }

        [DataMember()]
        [StringLength(30)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.ValidateProperty("Title", value);
                    this.RaiseDataMemberChanging("Title");
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        [DataMember()]
        [StringLength(25)]
        public string TitleOfCourtesy
        {
            get
            {
                return this._titleOfCourtesy;
            }
            set
            {
                if ((this._titleOfCourtesy != value))
                {
                    this.ValidateProperty("TitleOfCourtesy", value);
                    this.RaiseDataMemberChanging("TitleOfCourtesy");
                    this._titleOfCourtesy = value;
                    this.RaiseDataMemberChanged("TitleOfCourtesy");
                }
            }
        }

        private bool FilterEmployee1(Employee entity)
        {
            return (entity.EmployeeID == this.ReportsTo);
        }

        private void AttachEmployees(Employee entity)
        {
            entity.Employee1 = this;
        }

        private void DetachEmployees(Employee entity)
        {
            entity.Employee1 = null;
        }

        private bool FilterEmployees(Employee entity)
        {
            return (entity.ReportsTo == this.EmployeeID);
        }

        private void AttachOrders(Order entity)
        {
            entity.Employee = this;
        }

        private void DetachOrders(Order entity)
        {
            entity.Employee = null;
        }

        private bool FilterOrders(Order entity)
        {
            return (entity.EmployeeID == this.EmployeeID);
        }

        /// <summary>
        /// Returns this instance's unique identifier.
        /// </summary>
        /// <returns>This instance's unique identifier.</returns>
        public override object GetIdentity()
        {
            return this._employeeID;
        }
    }

    /// <summary>
    /// Represents a DomainContext that exposes operations and entity sets offered through
    /// the MyDomainService domain service.
    /// </summary>
    public sealed class MyDomainContext : DomainContext
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="MyDomainContext"/> class using a
        /// <see cref="System.Windows.Ria.Services.DomainClient"/> pointing to the configured request
        /// URI.
        /// </summary>
        public MyDomainContext() : 
                this(new WebDomainClient<IMyDomainServiceContract>(new System.Uri("WCFRiaServices-Web-MyDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MyDomainContext"/> class using a
        /// <see cref="System.Windows.Ria.Services.DomainClient"/> pointing to the specified request URI.
        /// </summary>
        public MyDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IMyDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MyDomainContext"/> class using the specified
        /// <see cref="System.Windows.Ria.Services.DomainClient"/>.
        /// </summary>
        public MyDomainContext(System.Windows.Ria.Services.DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the set of <see cref="Customer"/> entity instances currently visible in the
        /// <see cref="MyDomainContext"/> used to perform queries and change operations such
        /// as add or remove.
        /// </summary>
        public EntitySet<Customer> Customers
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Customer>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Employee"/> entity instances currently visible in the
        /// <see cref="MyDomainContext"/> used to perform queries and change operations such
        /// as add or remove.
        /// </summary>
        public EntitySet<Employee> Employees
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Employee>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Order_Detail"/> entity instances currently visible in the
        /// <see cref="MyDomainContext"/> used to perform queries and change operations such
        /// as add or remove.
        /// </summary>
        public EntitySet<Order_Detail> Order_Details
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Order_Detail>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Order"/> entity instances currently visible in the
        /// <see cref="MyDomainContext"/> used to perform queries and change operations such
        /// as add or remove.
        /// </summary>
        public EntitySet<Order> Orders
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Order>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Product"/> entity instances currently visible in the
        /// <see cref="MyDomainContext"/> used to perform queries and change operations such
        /// as add or remove.
        /// </summary>
        public EntitySet<Product> Products
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Product>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance representing a query for data
        /// that uses the GetCustomers operation.
        /// </summary>
        public EntityQuery<Customer> GetCustomersQuery()
        {
            this.ValidateMethod("GetCustomersQuery", null);
            return base.CreateQuery<Customer>("GetCustomers", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance representing a query for data
        /// that uses the GetEmployees operation.
        /// </summary>
        public EntityQuery<Employee> GetEmployeesQuery()
        {
            this.ValidateMethod("GetEmployeesQuery", null);
            return base.CreateQuery<Employee>("GetEmployees", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance representing a query for data
        /// that uses the GetOrder_Details operation.
        /// </summary>
        public EntityQuery<Order_Detail> GetOrder_DetailsQuery()
        {
            this.ValidateMethod("GetOrder_DetailsQuery", null);
            return base.CreateQuery<Order_Detail>("GetOrder_Details", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance representing a query for data
        /// that uses the GetOrders operation.
        /// </summary>
        public EntityQuery<Order> GetOrdersQuery()
        {
            this.ValidateMethod("GetOrdersQuery", null);
            return base.CreateQuery<Order>("GetOrders", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> instance representing a query for data
        /// that uses the GetProducts operation.
        /// </summary>
        public EntityQuery<Product> GetProductsQuery()
        {
            this.ValidateMethod("GetProductsQuery", null);
            return base.CreateQuery<Product>("GetProducts", null, false, true);
        }

        /// <summary>
        /// Creates the <see cref="EntityContainer"/> that is used to contain entities retrieved
        /// or created in this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new <see cref="MyDomainContextEntityContainer"/> instance.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            return new MyDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains the entity sets used by the MyDomainContext domain context.
        /// </summary>
        internal sealed class MyDomainContextEntityContainer : EntityContainer
        {

            public MyDomainContextEntityContainer()
            {
                this.CreateEntitySet<Customer>(EntitySetOperations.None);
                this.CreateEntitySet<Employee>(EntitySetOperations.None);
                this.CreateEntitySet<Order>(EntitySetOperations.None);
                this.CreateEntitySet<Order_Detail>(EntitySetOperations.None);
                this.CreateEntitySet<Product>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Supports the Domain Services infrastructure and should not be used directly.
        /// </summary>
        [ServiceContract()]
        public interface IMyDomainServiceContract
        {

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/GetCustomers", ReplyAction="http://tempuri.org/MyDomainService/GetCustomersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/GetCustomersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCustomers(System.AsyncCallback callback, object asyncState);

            QueryResult<Customer> EndGetCustomers(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/GetEmployees", ReplyAction="http://tempuri.org/MyDomainService/GetEmployeesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/GetEmployeesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetEmployees(System.AsyncCallback callback, object asyncState);

            QueryResult<Employee> EndGetEmployees(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/GetOrders", ReplyAction="http://tempuri.org/MyDomainService/GetOrdersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/GetOrdersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOrders(System.AsyncCallback callback, object asyncState);

            QueryResult<Order> EndGetOrders(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/GetOrder_Details", ReplyAction="http://tempuri.org/MyDomainService/GetOrder_DetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/GetOrder_DetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetOrder_Details(System.AsyncCallback callback, object asyncState);

            QueryResult<Order_Detail> EndGetOrder_Details(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/GetProducts", ReplyAction="http://tempuri.org/MyDomainService/GetProductsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/GetProductsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetProducts(System.AsyncCallback callback, object asyncState);

            QueryResult<Product> EndGetProducts(System.IAsyncResult result);

            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MyDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MyDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MyDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
namespace WCFRiaServices
{
    using System.Windows.Ria;
    using WCFRiaServices.Web;


    /// <summary>
    /// Represents the web context for this application.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {

        /// <summary>
        /// Gets the current WebContext.
        /// </summary>
        public static WebContext Current
        {
            get
            {
                return ((WebContext)(WebContextBase.Current));
            }
        }
    }
}
