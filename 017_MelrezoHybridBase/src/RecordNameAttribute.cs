using System;

namespace Melrezo.HybridBase
{
  /// <summary>
  /// This attribute is used on a <see cref="IHybridModel"/> and allows the model to determine what object it represents.
  /// </summary>
  [AttributeUsage(AttributeTargets.Field)]
  public class RecordNameAttribute : Attribute
  {
  }
}
