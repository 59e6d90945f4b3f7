/*
 * Holds seven independent boolean options, a free-text comment and an integer code. Each property
 * passes straight through to its backing field with no checks. Nothing in the class keeps the
 * options consistent with one another.
 */
using System;
using System.Xml.Serialization;
using OWLManager.UT;

namespace OWLManager.Acquisition
{
    public class ReflectorOption
    {
        /// <summary>
        /// Nothing ties the seven flags together: several can be true at once, and all start false.
        /// </summary>
        private bool _isKanbatu;
        public bool Kanbatu
        {
            get { return _isKanbatu; }
            set { _isKanbatu = value; }
        }

        private bool _isPending;
        public bool Pending
        {
            get { return _isPending; }
            set { _isPending = value; }
        }

        private bool _isKyokou;
        public bool Kyokai
        {
            get { return _isKyokou; }
            set { _isKyokou = value; }
        }

        private bool _isDelete;
        public bool Delete
        {
            get { return _isDelete; }
            set { _isDelete = value; }
        }

        private bool _isNormal;
        public bool Normal
        {
            get { return _isNormal; }
            set { _isNormal = value; }
        }

        private bool _isKoson;
        public bool Koson
        {
            get { return _isKoson; }
            set { _isKoson = value; }
        }

        private bool _isByochugai;
        public bool Byochugai
        {
            get { return _isByochugai; }
            set { _isByochugai = value; }
        }

        /// <summary>
        /// There is no initializer and no length limit, so Comment is null until set and keeps any
        /// length it is given.
        /// </summary>
        private string _comment;
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; }
        }

        /// <summary>
        /// Starts at -1 rather than the int default of 0, so an instance whose code was never set
        /// reports -1.
        /// </summary>
        private Int32 _jyushCode = -1;
        public Int32 JyushCode
        {
            get { return _jyushCode; }
            set { _jyushCode = value; }
        }
    }
}
