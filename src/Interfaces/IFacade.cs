/*
 * Declares the contract for wrappers that expose their wrapped object as a settable Target.
 */
namespace CYDAVIK.FacadeService.V1.Interfaces;

#pragma warning disable CS1591

public interface IFacade { object Target { get; set; } }
