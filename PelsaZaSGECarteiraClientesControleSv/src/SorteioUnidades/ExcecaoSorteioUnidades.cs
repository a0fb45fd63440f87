/*
 * A custom exception type whose three constructors pass an optional message and inner cause
 * straight to the matching Exception constructors.
 */
using System;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.SorteioUnidades
{
  public class ExcecaoSorteioUnidades : Exception
  {
    public ExcecaoSorteioUnidades()
    {
    }

    public ExcecaoSorteioUnidades(string message)
      : base(message)
    {
    }

    public ExcecaoSorteioUnidades(string message, Exception inner)
      : base(message, inner)
    {
    }
  }
}
