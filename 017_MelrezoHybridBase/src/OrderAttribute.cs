using System;
using System.ComponentModel;

namespace Melrezo.HybridBase
{
  /// <summary>
  /// Inherited = true lets an override keep the order set on the base member.
  /// </summary>
  [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
  [ImmutableObject(true)]
  public sealed class OrderAttribute : Attribute
  {
    private readonly int order;

    /// <summary>Initializes a new instance of the <see cref="OrderAttribute"/> class hosting a specified order/ranking.
    /// </summary>
    /// <param name="order">Defines the order/rank the parameter, group or header has in the context of being displayed on the UI.</param>
    public OrderAttribute(int order)
    {
      // Read-only after construction, matching ImmutableObject, so every instance keeps the rank
      // it was created with.
      this.order = order;
    }

    /// <summary>Gets the order/ranking for the item or group of items to which the <see cref="OrderAttribute"/> attribute has been applied.
    /// </summary>
    public int Order
    {
      get { return order; }
    }
  }
}
