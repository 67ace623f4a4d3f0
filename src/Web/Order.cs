using System;
using System.Windows.Ria;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WCFRiaServices.Web
{
    /// <summary>
    /// Entity class generated to represent the Order class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WCFRiaServices.Web")]
    public sealed class Order : Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Order"/> class.
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// Gets or sets the 'Customer' reference data value.
        /// </summary>
        [Association("Customer_Order", "CustomerID", "CustomerID", IsForeignKey=true)]
        public Customer Customer
        {
            // The reference is created on first read. FilterCustomer ties it to the customer whose
            // CustomerID equals this order's, so the key field decides which customer is returned.
            get
            {
                if ((this._customer == null))
                {
                    this._customer = new EntityRef<Customer>(this, "Customer", this.FilterCustomer);
                }
                return this._customer.Entity;
            }
            set
            {
                // Reading through the property rather than the field also creates _customer, and
                // the writes to _customer.Entity below depend on that. Without it, the first
                // assignment on a new order would dereference a null field.
                Customer previous = this.Customer;
                // Assigning the customer already held returns here with no validation and no
                // events. This check also ends any call that re-enters the setter once the new
                // value is in place.
                if ((previous != value))
                {
                    this.ValidateProperty("Customer", value);
                    // The reference is cleared before the old customer's Orders is changed. If
                    // that removal calls back into this setter with null, previous already reads
                    // null and the call stops at the equality check.
                    if ((previous != null))
                    {
                        this._customer.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    // The key is copied before the reference is set, so FilterCustomer, which
                    // compares CustomerID values, matches the new customer. Clearing the customer
                    // sets CustomerID to null, the default for string.
                    if ((value != null))
                    {
                        this.CustomerID = value.CustomerID;
                    }
                    else
                    {
                        this.CustomerID = default(string);
                    }
                    this._customer.Entity = value;
                    // The reference already holds value when Orders.Add runs. Any callback that
                    // assigns this customer again finds previous equal to value and does nothing.
                    if ((value != null))
                    {
                        value.Orders.Add(this);
                    }
                    // Only the navigation property is announced here. The key change raised its
                    // own member events through the CustomerID setter.
                    this.RaisePropertyChanged("Customer");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustomerID' value.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        public string CustomerID
        {
            get
            {
                return this._customerID;
            }
            set
            {
                // Strings compare by content, so assigning an equal string from a different
                // instance changes nothing. Validation runs before the changing notice and the
                // write. If it throws, the field keeps its old value and no event fires.
                if ((this._customerID != value))
                {
                    this.ValidateProperty("CustomerID", value);
                    this.RaiseDataMemberChanging("CustomerID");
                    this._customerID = value;
                    this.RaiseDataMemberChanged("CustomerID");
                }
            }
        }
        
        
        /// <summary>
        /// Gets or sets the 'Employee' reference data value.
        /// </summary>
        [Association("Employee_Order", "EmployeeID", "EmployeeID", IsForeignKey=true)]
        public Employee Employee
        {
            get
            {
                if ((this._employee == null))
                {
                    this._employee = new EntityRef<Employee>(this, "Employee", this.FilterEmployee);
                }
                return this._employee.Entity;
            }
            // This follows the same steps as the Customer setter. Clearing the reference before
            // Remove and setting it before Add lets any re-entering call stop at the equality
            // check.
            set
            {
                Employee previous = this.Employee;
                if ((previous != value))
                {
                    this.ValidateProperty("Employee", value);
                    if ((previous != null))
                    {
                        this._employee.Entity = null;
                        previous.Orders.Remove(this);
                    }
                    if ((value != null))
                    {
                        this.EmployeeID = value.EmployeeID;
                    }
                    else
                    {
                        // The key is a nullable int, so clearing the employee leaves EmployeeID
                        // null rather than 0.
                        this.EmployeeID = default(Nullable<int>);
                    }
                    this._employee.Entity = value;
                    if ((value != null))
                    {
                        value.Orders.Add(this);
                    }
                    this.RaisePropertyChanged("Employee");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeID' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> EmployeeID
        {
            get
            {
                return this._employeeID;
            }
            set
            {
                // This is a lifted comparison on int?. Null against null counts as equal, but null
                // against 0 does not, so changing null to 0 validates and raises both events.
                if ((this._employeeID != value))
                {
                    this.ValidateProperty("EmployeeID", value);
                    this.RaiseDataMemberChanging("EmployeeID");
                    this._employeeID = value;
                    this.RaiseDataMemberChanged("EmployeeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Freight' value.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Freight
        {
            get
            {
                return this._freight;
            }
            set
            {
                // Decimal equality ignores scale. Assigning 1.00m over 1.0m counts as no change,
                // raises nothing, and the stored scale stays 1.0m.
                if ((this._freight != value))
                {
                    this.ValidateProperty("Freight", value);
                    this.RaiseDataMemberChanging("Freight");
                    this._freight = value;
                    this.RaiseDataMemberChanged("Freight");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Order_Details' collection.
        /// </summary>
        [Association("Order_Order_Detail", "OrderID", "OrderID")]
        public EntityCollection<Order_Detail> Order_Details
        {
            // The collection is created on first read and matches details by OrderID. Attaching a
            // detail assigns its Order, which copies this OrderID into the detail. Detaching sets
            // the detail's Order to null.
            get
            {
                if ((this._order_Details == null))
                {
                    this._order_Details = new EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OrderDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> OrderDate
        {
            get
            {
                return this._orderDate;
            }
            set
            {
                // DateTime equality compares ticks only. A value that differs only in Kind counts
                // as unchanged, and the stored Kind is kept.
                if ((this._orderDate != value))
                {
                    this.ValidateProperty("OrderDate", value);
                    this.RaiseDataMemberChanging("OrderDate");
                    this._orderDate = value;
                    this.RaiseDataMemberChanged("OrderDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OrderID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                // OrderID is this order's key, and FilterOrder_Details and GetIdentity both read
                // it. Details still holding the old value stop matching FilterOrder_Details after
                // a change.
                if ((this._orderID != value))
                {
                    this.ValidateProperty("OrderID", value);
                    this.RaiseDataMemberChanging("OrderID");
                    this._orderID = value;
                    this.RaiseDataMemberChanged("OrderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RequiredDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> RequiredDate
        {
            get
            {
                return this._requiredDate;
            }
            set
            {
                if ((this._requiredDate != value))
                {
                    this.ValidateProperty("RequiredDate", value);
                    this.RaiseDataMemberChanging("RequiredDate");
                    this._requiredDate = value;
                    this.RaiseDataMemberChanged("RequiredDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipAddress' value.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string ShipAddress
        {
            get
            {
                return this._shipAddress;
            }
            set
            {
                if ((this._shipAddress != value))
                {
                    this.ValidateProperty("ShipAddress", value);
                    this.RaiseDataMemberChanging("ShipAddress");
                    this._shipAddress = value;
                    this.RaiseDataMemberChanged("ShipAddress");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipCity' value.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        public string ShipCity
        {
            get
            {
                return this._shipCity;
            }
            set
            {
                if ((this._shipCity != value))
                {
                    this.ValidateProperty("ShipCity", value);
                    this.RaiseDataMemberChanging("ShipCity");
                    this._shipCity = value;
                    this.RaiseDataMemberChanged("ShipCity");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipCountry' value.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        public string ShipCountry
        {
            get
            {
                return this._shipCountry;
            }
            set
            {
                if ((this._shipCountry != value))
                {
                    this.ValidateProperty("ShipCountry", value);
                    this.RaiseDataMemberChanging("ShipCountry");
                    this._shipCountry = value;
                    this.RaiseDataMemberChanged("ShipCountry");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipName' value.
        /// </summary>
        [DataMember()]
        [StringLength(40)]
        public string ShipName
        {
            get
            {
                return this._shipName;
            }
            set
            {
                if ((this._shipName != value))
                {
                    this.ValidateProperty("ShipName", value);
                    this.RaiseDataMemberChanging("ShipName");
                    this._shipName = value;
                    this.RaiseDataMemberChanged("ShipName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShippedDate' value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> ShippedDate
        {
            get
            {
                return this._shippedDate;
            }
            set
            {
                if ((this._shippedDate != value))
                {
                    this.ValidateProperty("ShippedDate", value);
                    this.RaiseDataMemberChanging("ShippedDate");
                    this._shippedDate = value;
                    this.RaiseDataMemberChanged("ShippedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipPostalCode' value.
        /// </summary>
        [DataMember()]
        [StringLength(10)]
        public string ShipPostalCode
        {
            get
            {
                return this._shipPostalCode;
            }
            set
            {
                if ((this._shipPostalCode != value))
                {
                    this.ValidateProperty("ShipPostalCode", value);
                    this.RaiseDataMemberChanging("ShipPostalCode");
                    this._shipPostalCode = value;
                    this.RaiseDataMemberChanged("ShipPostalCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipRegion' value.
        /// </summary>
        [DataMember()]
        [StringLength(15)]
        public string ShipRegion
        {
            get
            {
                return this._shipRegion;
            }
            set
            {
                if ((this._shipRegion != value))
                {
                    this.ValidateProperty("ShipRegion", value);
                    this.RaiseDataMemberChanging("ShipRegion");
                    this._shipRegion = value;
                    this.RaiseDataMemberChanged("ShipRegion");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ShipVia' value.
        /// </summary>
        [DataMember()]
        public Nullable<int> ShipVia
        {
            get
            {
                return this._shipVia;
            }
            set
            {
                if ((this._shipVia != value))
                {
                    this.ValidateProperty("ShipVia", value);
                    this.RaiseDataMemberChanging("ShipVia");
                    this._shipVia = value;
                    this.RaiseDataMemberChanged("ShipVia");
                }
            }
        }
        
        /// <summary>
        /// A null CustomerID on this order matches only a customer whose CustomerID is also null.
        /// </summary>
        private bool FilterCustomer(Customer entity)
        {
            return ((entity.CustomerID == this.CustomerID));
        }
        
        /// <summary>
        /// While EmployeeID is null, an employee with an integer EmployeeID never matches, because
        /// a value compared with null is not equal.
        /// </summary>
        private bool FilterEmployee(Employee entity)
        {
            return ((entity.EmployeeID == this.EmployeeID));
        }
        
        /// <summary>
        /// This goes through the detail's Order property rather than a field, so the detail's
        /// OrderID and its reference are updated by that setter.
        /// </summary>
        private void AttachOrder_Details(Order_Detail entity)
        {
            entity.Order = this;
        }
        
        private void DetachOrder_Details(Order_Detail entity)
        {
            entity.Order = null;
        }
        
        private bool FilterOrder_Details(Order_Detail entity)
        {
            return ((entity.OrderID == this.OrderID));
        }
        
        /// <summary>
        /// Gets the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The field is read directly, without the getter. Orders with the same OrderID give
            // equal identities, for example 10248 and 10248.
            return _orderID;
        }
        
        /// <summary>
        /// The backing field for the 'Customer' property.
        /// </summary>
        private EntityRef<Customer> _customer;
        
        /// <summary>
        /// The backing field for the 'CustomerID' property.
        /// </summary>
        private string _customerID;
        
        /// <summary>
        /// The backing field for the 'Employee' property.
        /// </summary>
        private EntityRef<Employee> _employee;
        
        /// <summary>
        /// The backing field for the 'EmployeeID' property.
        /// </summary>
        private Nullable<int> _employeeID;
        
        /// <summary>
        /// The backing field for the 'Freight' property.
        /// </summary>
        private Nullable<decimal> _freight;
        
        /// <summary>
        /// The backing field for the 'Order_Details' property.
        /// </summary>
        private EntityCollection<Order_Detail> _order_Details;
        
        /// <summary>
        /// The backing field for the 'OrderDate' property.
        /// </summary>
        private Nullable<System.DateTime> _orderDate;
        
        /// <summary>
        /// The backing field for the 'OrderID' property.
        /// </summary>
        private int _orderID;
        
        /// <summary>
        /// The backing field for the 'RequiredDate' property.
        /// </summary>
        private Nullable<System.DateTime> _requiredDate;
        
        /// <summary>
        /// The backing field for the 'ShipAddress' property.
        /// </summary>
        private string _shipAddress;
        
        /// <summary>
        /// The backing field for the 'ShipCity' property.
        /// </summary>
        private string _shipCity;
        
        /// <summary>
        /// The backing field for the 'ShipCountry' property.
        /// </summary>
        private string _shipCountry;
        
        /// <summary>
        /// The backing field for the 'ShipName' property.
        /// </summary>
        private string _shipName;
        
        /// <summary>
        /// The backing field for the 'ShippedDate' property.
        /// </summary>
        private Nullable<System.DateTime> _shippedDate;
        
        /// <summary>
        /// The backing field for the 'ShipPostalCode' property.
        /// </summary>
        private string _shipPostalCode;
        
        /// <summary>
        /// The backing field for the 'ShipRegion' property.
        /// </summary>
        private string _shipRegion;
        
        /// <summary>
        /// The backing field for the 'ShipVia' property.
        /// </summary>
        private Nullable<int> _shipVia;
    }
}
