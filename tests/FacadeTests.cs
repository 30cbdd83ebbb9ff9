/*
 * These xUnit facts exercise the facade registry: registering a provider for a facade type,
 * looking it up generically or by Type, replacing it, and creating facades through the untyped
 * provider interface. The helper classes supply a working wrapper provider, a provider returning
 * null, and one without a parameterless constructor.
 */
using System;
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;
using Xunit;

namespace FacadeServiceTests;

public class Wrapper : Facade { public Wrapper(object target) : base(target) { } }
public class StringProvider : FacadeProvider<string> { public override IFacade Create(string target) { return new Wrapper(target); } }
public class OtherProvider : FacadeProvider<string> { public override IFacade Create(string target) { return null; } }
/// <summary>
/// It has only an int constructor, so registering it is expected to throw MissingMethodException.
/// </summary>
public class NoParameterlessProvider : OtherProvider { public NoParameterlessProvider(int unused) { } }

public class FacadeTests
{
  [Fact]
  public void RegisteredProviderIsFoundByTypeArgumentAndByType()
  {
    var service = new FacadeService();
    service.Register<StringProvider, Wrapper>();
    Assert.IsType<StringProvider>(service.GetFacadeProvider<Wrapper>());
    // Same proves both lookup forms return one stored instance rather than a new provider per
    // call.
    Assert.Same(service.GetFacadeProvider<Wrapper>(), service.GetFacadeProvider(typeof(Wrapper)));
  }

  [Fact]
  public void LookupRulesOfTheRegistry()
  {
    var service = new FacadeService();
    Assert.Null(service.GetFacadeProvider<Wrapper>());
    Assert.Null(service.GetFacadeProvider(typeof(Wrapper)));
    service.Register<StringProvider, Wrapper>();
    service.Register<OtherProvider, Wrapper>();
    // A second registration for the same facade type replaces the first instead of throwing.
    Assert.IsType<OtherProvider>(service.GetFacadeProvider<Wrapper>());
    Assert.Throws<MissingMethodException>(() => service.Register<NoParameterlessProvider, Wrapper>());
  }

  [Fact]
  public void UntypedCreateWrapsTheTarget()
  {
    var service = new FacadeService();
    service.Register<StringProvider, Wrapper>();
    var facade = service.GetFacadeProvider<Wrapper>().Create("word");
    Assert.IsType<Wrapper>(facade);
    Assert.Equal("word", facade.Target);
    facade.Target = "other";
    Assert.Equal("other", facade.Target);
  }

  [Fact]
  public void UntypedCreateRejectsATargetOfTheWrongType()
  {
    IFacadeProvider provider = new StringProvider();
    // 42 is a boxed int, so the string provider's untyped Create rejects it with
    // InvalidCastException.
    Assert.Throws<InvalidCastException>(() => provider.Create(42));
  }
}
