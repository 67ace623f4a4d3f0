using System;

namespace WCFRiaServices.Web
{
    /// <summary>
    /// Entity class generated to represent the Product class.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="http://schemas.datacontract.org/2004/07/WCFRiaServices.Web")]
    public sealed class Product : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Product"/> class.
        /// </summary>
        public Product()
        {
        }

        /// <summary>
        /// Gets or sets the 'CategoryID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> CategoryID
        {
            get
            {
                return this._categoryID;
            }
            set
            {
                // This is a lifted comparison on int?. Null to 0 counts as a change, but null to
                // null does not.
                if ((this._categoryID != value))
                {
                    this.ValidateProperty("CategoryID", value);
                    this.RaiseDataMemberChanging("CategoryID");
                    this._categoryID = value;
                    this.RaiseDataMemberChanged("CategoryID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Discontinued' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Discontinued
        {
            get
            {
                return this._discontinued;
            }
            set
            {
                // The equality guard means assigning the current flag again skips validation and
                // raises no events.
                if ((this._discontinued != value))
                {
                    this.ValidateProperty("Discontinued", value);
                    this.RaiseDataMemberChanging("Discontinued");
                    this._discontinued = value;
                    this.RaiseDataMemberChanged("Discontinued");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Order_Details' collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Product_Order_Detail", "ProductID", "ProductID")]
        public global::System.Windows.Ria.EntityCollection<Order_Detail> Order_Details
        {
            // The collection is created on first read and matches details by ProductID. Attaching
            // assigns the detail's Product, and that setter copies this ProductID into the
            // detail's key.
            get
            {
                if ((this._order_Details == null))
                {
                    this._order_Details = new global::System.Windows.Ria.EntityCollection<Order_Detail>(this, "Order_Details", this.FilterOrder_Details, this.AttachOrder_Details, this.DetachOrder_Details);
                }
                return this._order_Details;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                // ProductID is this product's key, and FilterOrder_Details and GetIdentity read
                // it. Details still holding the old ProductID stop matching once it changes.
                if ((this._productID != value))
                {
                    this.ValidateProperty("ProductID", value);
                    this.RaiseDataMemberChanging("ProductID");
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(40)]
        public string ProductName
        {
            get
            {
                return this._productName;
            }
            set
            {
                // The declared cap is 40 characters. Validation runs before the changing notice,
                // so a throw leaves the old name and raises nothing.
                if ((this._productName != value))
                {
                    this.ValidateProperty("ProductName", value);
                    this.RaiseDataMemberChanging("ProductName");
                    this._productName = value;
                    this.RaiseDataMemberChanged("ProductName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QuantityPerUnit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string QuantityPerUnit
        {
            get
            {
                return this._quantityPerUnit;
            }
            set
            {
                if ((this._quantityPerUnit != value))
                {
                    this.ValidateProperty("QuantityPerUnit", value);
                    this.RaiseDataMemberChanging("QuantityPerUnit");
                    this._quantityPerUnit = value;
                    this.RaiseDataMemberChanged("QuantityPerUnit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReorderLevel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> ReorderLevel
        {
            get
            {
                return this._reorderLevel;
            }
            set
            {
                // The value is a nullable short, so it is either null or between -32768 and 32767.
                // Null to 0 counts as a change.
                if ((this._reorderLevel != value))
                {
                    this.ValidateProperty("ReorderLevel", value);
                    this.RaiseDataMemberChanging("ReorderLevel");
                    this._reorderLevel = value;
                    this.RaiseDataMemberChanged("ReorderLevel");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SupplierID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SupplierID
        {
            get
            {
                return this._supplierID;
            }
            set
            {
                if ((this._supplierID != value))
                {
                    this.ValidateProperty("SupplierID", value);
                    this.RaiseDataMemberChanging("SupplierID");
                    this._supplierID = value;
                    this.RaiseDataMemberChanged("SupplierID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UnitPrice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> UnitPrice
        {
            get
            {
                return this._unitPrice;
            }
            set
            {
                // This price is nullable, while Order_Detail.UnitPrice is not. Copying it into a
                // detail needs a value for null. Scale-only differences such as 5.0m and 5.00m
                // raise nothing.
                if ((this._unitPrice != value))
                {
                    this.ValidateProperty("UnitPrice", value);
                    this.RaiseDataMemberChanging("UnitPrice");
                    this._unitPrice = value;
                    this.RaiseDataMemberChanged("UnitPrice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UnitsInStock' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> UnitsInStock
        {
            get
            {
                return this._unitsInStock;
            }
            set
            {
                // The value is a nullable short, with the same range and null handling as
                // ReorderLevel.
                if ((this._unitsInStock != value))
                {
                    this.ValidateProperty("UnitsInStock", value);
                    this.RaiseDataMemberChanging("UnitsInStock");
                    this._unitsInStock = value;
                    this.RaiseDataMemberChanged("UnitsInStock");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UnitsOnOrder' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<short> UnitsOnOrder
        {
            get
            {
                return this._unitsOnOrder;
            }
            set
            {
                if ((this._unitsOnOrder != value))
                {
                    this.ValidateProperty("UnitsOnOrder", value);
                    this.RaiseDataMemberChanging("UnitsOnOrder");
                    this._unitsOnOrder = value;
                    this.RaiseDataMemberChanged("UnitsOnOrder");
                }
            }
        }
        
        /// <summary>
        /// This goes through the detail's Product setter, which sets ProductID before the reference
        /// and then adds the detail to this collection. A repeated assignment of this product stops
        /// at that setter's equality check.
        /// </summary>
        private void AttachOrder_Details(Order_Detail entity)
        {
            entity.Product = this;
        }
        
        /// <summary>
        /// Setting Product to null resets the detail's ProductID to 0. That field is part of the
        /// detail's identity, so its key changes with it.
        /// </summary>
        private void DetachOrder_Details(Order_Detail entity)
        {
            entity.Product = null;
        }
        
        private bool FilterOrder_Details(Order_Detail entity)
        {
            // This compares the detail's stored ProductID with the current one, so only details
            // whose key already agrees are matched.
            return ((entity.ProductID == this.ProductID));
        }
        
        /// <summary>
        /// Gets the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The field is read directly. Two products with the same ProductID give equal boxed
            // identities.
            return _productID;
        }
        
        /// <summary>
        /// The backing field for the 'CategoryID' property.
        /// </summary>
        private Nullable<int> _categoryID;
        
        /// <summary>
        /// The backing field for the 'Discontinued' property.
        /// </summary>
        private bool _discontinued;
        
        /// <summary>
        /// The backing field for the 'Order_Details' property.
        /// </summary>
        private global::System.Windows.Ria.EntityCollection<Order_Detail> _order_Details;
        
        /// <summary>
        /// The backing field for the 'ProductID' property.
        /// </summary>
        private int _productID;
        
        /// <summary>
        /// The backing field for the 'ProductName' property.
        /// </summary>
        private string _productName;
        
        /// <summary>
        /// The backing field for the 'QuantityPerUnit' property.
        /// </summary>
        private string _quantityPerUnit;
        
        /// <summary>
        /// The backing field for the 'ReorderLevel' property.
        /// </summary>
        private Nullable<short> _reorderLevel;
        
        /// <summary>
        /// The backing field for the 'SupplierID' property.
        /// </summary>
        private Nullable<int> _supplierID;
        
        /// <summary>
        /// The backing field for the 'UnitPrice' property.
        /// </summary>
        private Nullable<decimal> _unitPrice;
        
        /// <summary>
        /// The backing field for the 'UnitsInStock' property.
        /// </summary>
        private Nullable<short> _unitsInStock;
        
        /// <summary>
        /// The backing field for the 'UnitsOnOrder' property.
        /// </summary>
        private Nullable<short> _unitsOnOrder;
    }
}
