/*
 * Order_Detail is a client-side entity for one order line, identified by the pair of OrderID and
 * ProductID, and linked to one Order and one Product. Each link is a lazily created EntityRef
 * whose filter matches the parent whose key equals this line's foreign key. The Order and Product
 * setters keep both sides in step. They detach from the old parent's Order_Details, copy the new
 * parent's key into the foreign-key property, store the reference and join the new parent's
 * collection. Scalar setters do nothing on an equal value; otherwise they validate, raise the
 * changing notice, store, then raise the changed notice.
 */
using System.Windows.Ria;

namespace WCFRiaServices.Web
{
    /// <summary>
    /// Entity class generated to represent the Order_Detail class.
    /// </summary>
    [System.Runtime.Serialization.DataContract(Namespace="http://schemas.datacontract.org/2004/07/WCFRiaServices.Web")]
    public sealed class Order_Detail : global::System.Windows.Ria.Entity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Order_Detail"/> class.
        /// </summary>
        public Order_Detail()
        {
        }

        /// <summary>
        /// Gets or sets the 'Discount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float Discount
        {
            get
            {
                return this._discount;
            }
            set
            {
                if ((this._discount != value))
                {
                    // Validation runs before the changing notice and the store, so a value that
                    // fails validation by throwing never reaches the field.
                    this.ValidateProperty("Discount", value);
                    this.RaiseDataMemberChanging("Discount");
                    this._discount = value;
                    this.RaiseDataMemberChanged("Discount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Order' reference data value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Order_Order_Detail", "OrderID", "OrderID", IsForeignKey=true)]
        public Order Order
        {
            get
            {
                if ((this._order == null))
                {
                    // The EntityRef is built on first read, and FilterOrder decides which Order it
                    // resolves to, based on the current OrderID.
                    this._order = new global::System.Windows.Ria.EntityRef<Order>(this, "Order", this.FilterOrder);
                }
                return this._order.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees _order exists
                // before _order.Entity is used below.
                Order previous = this.Order;
                if ((previous != value))
                {
                    // Validation comes before any link or key is touched, so a throw here leaves
                    // the old parent, OrderID and both collections unchanged.
                    this.ValidateProperty("Order", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before removal, so if removal sets Order back
                        // to null, the getter already returns null and that nested set does
                        // nothing.
                        this._order.Entity = null;
                        previous.Order_Details.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying the key keeps FilterOrder true for the new parent; for example,
                        // assigning an Order with OrderID 10248 sets OrderID to 10248.
                        this.OrderID = value.OrderID;
                    }
                    else
                    {
                        // Clearing the link resets OrderID to 0, which also changes this entity's
                        // composite identity.
                        this.OrderID = default(int);
                    }
                    // The reference is stored before joining the collection, so if the
                    // collection's attach step sets Order to this same parent, the equality check
                    // above makes that call a no-op.
                    this._order.Entity = value;
                    if ((value != null))
                    {
                        value.Order_Details.Add(this);
                    }
                    // Only the navigation property is announced here; the OrderID change has
                    // already raised its own data-member notices through its setter.
                    this.RaisePropertyChanged("Order");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OrderID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                if ((this._orderID != value))
                {
                    // OrderID is both part of the key and the foreign key to Order; changing it
                    // directly does not update the Order reference.
                    this.ValidateProperty("OrderID", value);
                    this.RaiseDataMemberChanging("OrderID");
                    this._orderID = value;
                    this.RaiseDataMemberChanged("OrderID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Product' reference data value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Product_Order_Detail", "ProductID", "ProductID", IsForeignKey=true)]
        public Product Product
        {
            get
            {
                if ((this._product == null))
                {
                    this._product = new global::System.Windows.Ria.EntityRef<Product>(this, "Product", this.FilterProduct);
                }
                return this._product.Entity;
            }
            set
            {
                // As with Order, reading the getter creates _product before it is used, and the
                // same clear-first, store-before-add order prevents re-entrant loops.
                Product previous = this.Product;
                if ((previous != value))
                {
                    this.ValidateProperty("Product", value);
                    if ((previous != null))
                    {
                        this._product.Entity = null;
                        previous.Order_Details.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copying ProductID keeps FilterProduct matching the assigned Product;
                        // setting null resets ProductID to 0.
                        this.ProductID = value.ProductID;
                    }
                    else
                    {
                        this.ProductID = default(int);
                    }
                    this._product.Entity = value;
                    if ((value != null))
                    {
                        value.Order_Details.Add(this);
                    }
                    this.RaisePropertyChanged("Product");
                }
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
                if ((this._productID != value))
                {
                    // ProductID is the second half of the composite key, so a change here alters
                    // GetIdentity's result.
                    this.ValidateProperty("ProductID", value);
                    this.RaiseDataMemberChanging("ProductID");
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Quantity' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short Quantity
        {
            get
            {
                return this._quantity;
            }
            set
            {
                if ((this._quantity != value))
                {
                    this.ValidateProperty("Quantity", value);
                    this.RaiseDataMemberChanging("Quantity");
                    this._quantity = value;
                    this.RaiseDataMemberChanged("Quantity");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UnitPrice' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitPrice
        {
            get
            {
                return this._unitPrice;
            }
            set
            {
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
        /// Matches a candidate Order by comparing its OrderID with this line's current OrderID.
        /// </summary>
        private bool FilterOrder(Order entity)
        {
            return ((entity.OrderID == this.OrderID));
        }
        
        /// <summary>
        /// Matches a candidate Product by ProductID equality.
        /// </summary>
        private bool FilterProduct(Product entity)
        {
            return ((entity.ProductID == this.ProductID));
        }
        
        /// <summary>
        /// Gets the identity of this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The identity combines both key fields, so lines with OrderID 10248 and ProductIDs 11
            // and 42 are distinct, while two lines sharing both values share one identity.
            return EntityKey.Create(_orderID, _productID);
        }
        
        /// <summary>
        /// The backing field for the 'Discount' property.
        /// </summary>
        private float _discount;
        
        /// <summary>
        /// The backing field for the 'Order' property.
        /// </summary>
        private global::System.Windows.Ria.EntityRef<Order> _order;
        
        /// <summary>
        /// The backing field for the 'OrderID' property.
        /// </summary>
        private int _orderID;
        
        /// <summary>
        /// The backing field for the 'Product' property.
        /// </summary>
        private global::System.Windows.Ria.EntityRef<Product> _product;
        
        /// <summary>
        /// The backing field for the 'ProductID' property.
        /// </summary>
        private int _productID;
        
        /// <summary>
        /// The backing field for the 'Quantity' property.
        /// </summary>
        private short _quantity;
        
        /// <summary>
        /// The backing field for the 'UnitPrice' property.
        /// </summary>
        private decimal _unitPrice;
    }
}
