/*
 * Declares a registry that maps facade types to provider instances, where Register names both
 * types and lookups go by facade type.
 */
using System;

namespace CYDAVIK.FacadeService.V1.Interfaces;

#pragma warning disable CS1591

public interface IFacadeService
{
  void Register<TProviderType, TFacadeType>() where TProviderType : IFacadeProvider
    where TFacadeType : IFacade;
  IFacadeProvider GetFacadeProvider<TFacadeType>();
  IFacadeProvider GetFacadeProvider(Type facadeType);
}
