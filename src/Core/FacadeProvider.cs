using System;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core;

#pragma warning disable CS1591

public abstract class FacadeProvider<TFacadeType> : IFacadeProvider<TFacadeType>
{
  public abstract IFacade Create(TFacadeType facadedTarget);
  public IFacade Create(object facadedTarget)
  {
    // The cast throws InvalidCastException when the object is not a TFacadeType; null passes
    // through for reference types.
    return Create((TFacadeType)facadedTarget);
  }

  /// <summary>
  /// Defaults to TFacadeType but is settable, and lookup never reads it.
  /// </summary>
  public Type FacadedType { get; set; } = typeof(TFacadeType);
}
