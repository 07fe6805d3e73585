/*
 * Declares an enumerable tied to one mainScreenController. MoveSequenceGenerator gives each
 * enumeration a new MoveSequenceEnumerator, which carries that controller and eight paired time
 * and position fields. MoveNext returns false on its first call, so enumerating yields no
 * elements.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;

public partial class mainScreenController : MonoBehaviour
{
    [Serializable]
    internal sealed partial class MoveSequenceGenerator : GenericGenerator<object>
    {
        internal mainScreenController self;

        public MoveSequenceGenerator(mainScreenController self_) { self = self_; }

        /// <summary>
        /// A fresh enumerator is built for every call, so separate loops never share the time and
        /// position fields.
        /// </summary>
        public override IEnumerator<object> GetEnumerator()
        {
            return new MoveSequenceEnumerator(self);
        }

        [Serializable]
        internal sealed partial class MoveSequenceEnumerator : GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
        {
            /// <summary>
            /// The eight time/position pairs, numbered 1 to 8, are held per enumerator.
            /// </summary>
            internal float time1;

            internal Vector3 position1;

            internal float time2;

            internal Vector3 position2;

            internal float time3;

            internal Vector3 position3;

            internal float time4;

            internal Vector3 position4;

            internal float time5;

            internal Vector3 position5;

            internal float time6;

            internal Vector3 position6;

            internal float time7;

            internal Vector3 position7;

            internal float time8;

            internal Vector3 position8;

            internal mainScreenController self;

            public MoveSequenceEnumerator(mainScreenController self_) { self = self_; }

            // body lost: the plain sizeAndPositionSprites() is the one built and called
            public override bool MoveNext() { return false; }
        }
    }
}
