/*
 * Wraps any object in an IFacade by holding it in a settable Target property.
 */
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core;

#pragma warning disable CS1591

public class Facade : IFacade
{
  public object Target { get; set; }
  public Facade(object facadedTarget) { Target = facadedTarget; }
}
