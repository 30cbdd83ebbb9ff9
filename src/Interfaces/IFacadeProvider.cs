/*
 * Declares factories that wrap a target in an IFacade, either from an untyped object or through T.
 */
using System;

namespace CYDAVIK.FacadeService.V1.Interfaces;

#pragma warning disable CS1591

public interface IFacadeProvider { Type FacadedType { get; set; } IFacade Create(object facadedTarget); }

public interface IFacadeProvider<T> : IFacadeProvider { IFacade Create(T facadedTarget); }
