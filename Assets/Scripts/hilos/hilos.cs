/*
 * Wraps another enumerator so that it can be paused, resumed or stopped while a caller keeps
 * calling MoveNext and reading Current on it. The state is held in Estado, and Stop drops the
 * wrapped sequence. While paused, MoveNext returns true without advancing and Current returns
 * null, so the caller keeps stepping and the sequence does not end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace hilos {
    public class hilo : IEnumerator
    {
        public hilo(IEnumerator coroutine) 
        { 
            // A null coroutine makes IsCanceladaOrTerminada true at once, so the wrapper acts as
            // finished from the start.
            Hilos = coroutine;
            Estado = hiloEstado.Corriendo;
        }

        /// <summary>
        /// Estado del hilo
        /// </summary>
        public hiloEstado Estado
        {
            get;
            private set;
        }

        private IEnumerator Hilos
        {
            get;
            set;
        }

        public void Play() 
        {
            if (IsCanceladaOrTerminada() || Estado == hiloEstado.Corriendo) 
            {
                return;
            }

            Estado = hiloEstado.Corriendo;
        }

        /// <summary>
        /// ponemos en pausa el hilo
        /// </summary>
        public void Pause() 
        {
            if (IsCanceladaOrTerminada() || Estado == hiloEstado.Pause) 
            {
                return;
            }

            Estado = hiloEstado.Pause;
        }

        /// <summary>
        /// Paramos la ejecucion de un hilo
        /// </summary>
        public void Stop() 
        {
            if (IsCanceladaOrTerminada()) 
            {
                return;
            }

            // Clearing the reference ends the wrapper, and Play and Pause are ignored from then
            // on.
            Hilos = null;
            Estado = hiloEstado.Terminada;
        }

        /// <summary>
        /// Comprueba si el hilo esta cancelado, terminado o si esta vacio
        /// </summary>
        public bool IsCanceladaOrTerminada() 
        {
            return Estado == hiloEstado.Cancelada || Estado == hiloEstado.Terminada || Hilos == null;
        }

        /// <summary>
        /// Ejecuta la SIGUIENTE instruccion del hilo
        /// </summary>
        public bool MoveNext() 
        {
            if (IsCanceladaOrTerminada()) 
            {
                return false;
            }

            if (Estado == hiloEstado.Pause) 
            {
                // Returning true keeps the caller stepping without advancing the wrapped sequence.
                return true;
            }

            return Hilos.MoveNext();
        }


        /// <summary>
        /// Reset does nothing, so the wrapped sequence cannot be restarted through this wrapper.
        /// </summary>
        public void Reset() { } 

        public object Current
        {
            get {
                if (IsCanceladaOrTerminada() || Estado == hiloEstado.Pause) 
                {
                    return null;
                }

                return Hilos.Current;
            }
        }
    }
}
