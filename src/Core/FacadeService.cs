/*
 * Keeps one provider instance per facade type in a dictionary. Register builds the provider
 * through its parameterless constructor, and both lookups go by facade type and return that
 * provider, or null when the type was never registered.
 */
using System;
using System.Collections.Generic;
using CYDAVIK.FacadeService.V1.Interfaces;

namespace CYDAVIK.FacadeService.V1.Core;

#pragma warning disable CS1591

public class FacadeService : IFacadeService
{
  public IFacadeProvider GetFacadeProvider<TFacadeType>() { return GetFacadeProvider(typeof(TFacadeType)); }

  public IFacadeProvider GetFacadeProvider(Type facadeType)
  {
    if(_facadeProviders.ContainsKey(facadeType))
    {
      return _facadeProviders[facadeType];
    }

    return null;
  }

  public void Register<TProviderType, TFacadeType>() where TProviderType : IFacadeProvider
    where TFacadeType : IFacade
  {
    // Registering the same facade type again replaces the earlier provider.
    _facadeProviders[typeof(TFacadeType)] = Activator.CreateInstance<TProviderType>();
  }

  private readonly Dictionary<Type, IFacadeProvider> _facadeProviders = new();
}
