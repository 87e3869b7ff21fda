/*
 * Callback signature, hidden from COM, that carries an error description string.
 */
using System;

namespace NorreZo
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void Erro_CImageEventHandler(String descricao);
}
