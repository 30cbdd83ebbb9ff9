using System;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core;

#pragma warning disable CS1591

public abstract class FacadeProvider<TFacadedType> : IFacadeProvider<TFacadedType>
{
  public abstract IFacade Create(TFacadedType facadedTarget);
  public IFacade Create(object facadedTarget)
  {
    // The cast throws InvalidCastException when the object is not a TFacadedType; null passes
    // through for reference types.
    return Create((TFacadedType)facadedTarget);
  }

  /// <summary>
  /// Defaults to TFacadedType but is settable, and lookup never reads it.
  /// </summary>
  public Type FacadedType { get; set; } = typeof(TFacadedType);
}
