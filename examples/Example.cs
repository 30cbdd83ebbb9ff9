/*
 * Registers a provider for the Word facade type, then wraps each command-line argument in a Word
 * and prints the facade's type name with its target.
 */
#:project ../src/FacadeService.csproj
using System;
using CYDAVIK.FacadeService.V1.Core;
using CYDAVIK.FacadeService.V1.Interfaces;

var service = new FacadeService();
service.Register<WordProvider, Word>();
IFacadeProvider provider = service.GetFacadeProvider<Word>();
foreach (var arg in args)
{
  // Create takes an object here; each argument is a string, which is the type WordProvider
  // expects.
  IFacade facade = provider.Create(arg);
  Console.WriteLine($"{facade.GetType().Name}: {facade.Target}");
}

class Word : Facade { public Word(object target) : base(target) { } }
class WordProvider : FacadeProvider<string> { public override IFacade Create(string word) { return new Word(word); } }
