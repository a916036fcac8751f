/*
 * Finds the person behind a care-team entry by checking which link is set: first the provider,
 * then the contact, then the user. It also exposes that person's names and uid. LastName,
 * FirstName and PersonUid each read through Person, so each returns null or Guid.Empty when no
 * link gives a person.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class PatientCP_CareTeam : PatientCP_CareTeamBase
    {
        protected internal PatientCP_CareTeam( DataRow aRow, ObjectContext aContext )
            : base( aRow, aContext )
        { }

        public string LastName
        {
            get
            {
                if ( Person == null )
                {
                    return null;
                }

                return Person.LastName;
            }
        }

        public string FirstName
        {
            get
            {
                if ( Person == null )
                {
                    return null;
                }

                return Person.FirstName;
            }
        }

        public Guid PersonUid
        {
            get
            {
                // Person is resolved again on every read, and twice in each getter, so every
                // lookup repeats the provider, contact and user checks.
                if ( Person == null )
                {
                    return Guid.Empty;
                }
                
                return Person.PersonUid;
            }
        }

        /// <summary>
        /// Only the first non-null link is followed. If Provider is set but its Person is null, the
        /// result is null even when PersonContact or User could supply a person.
        /// </summary>
        public Person Person
        {
            get
            {
                Person person = null;

                if ( Provider != null )
                {
                    person = Provider.Person;
                }
                else if ( PersonContact != null )
                {
                    person = PersonContact.ContactPerson;
                }
                else if ( this.User != null )
                {
                    person = this.User.Person;
                }

                return person;
            }
        }
    }
}
