/*
 * Enumerations of parameter value types and filter object kinds, each with Undef = 0, the value an
 * unset field takes.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
  {
  using System;
  using System.Collections.Generic;


  #region Pubblici - Enumerazioni

  public enum


    ParameterType
    {
    Undef   = 0,
    String  = 1,
    Integer = 2,
    Float   = 3,
    Date    = 4,
    Boolean = 5,
    }


  public enum


    FltObjType
    {
    Undef = 0,
    Text  = 1,
    Date  = 2,
    List  = 3,
    }

  #endregion

  }
