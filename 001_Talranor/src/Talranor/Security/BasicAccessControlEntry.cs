using System;
using System.Runtime.Serialization;

namespace Talranor.Security
{
    /// <summary>
    /// A basic base-class for a single access control entry.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.talranor.se/x1/security/ws/1")]
    public sealed class BasicAccessControlEntry
    {
        /// <summary>
        /// Parameterless constructor used by serializers.
        /// </summary>
        public BasicAccessControlEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicAccessControlEntry" /> class.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="actor">The actor.</param>
        /// <param name="functions">The functions.</param>
        public BasicAccessControlEntry(int id, Actor actor, BasicAccessControlFunction[] functions)
        {
            this.id = id;
            this.actor = actor;
            this.functions = functions;
        }

        /// <summary>
        /// An entry is built for either an actor or a role; the other stays null.
        /// </summary>
        public BasicAccessControlEntry(int id, Role role, BasicAccessControlFunction[] functions)
        {
            this.id = id;
            this.role = role;
            this.functions = functions;
        }

        /// <summary>
        /// Id, actor or role, and the function list make up one rule; nothing here enforces that
        /// only one of actor and role is set.
        /// </summary>
        private int id;
        private Actor actor;
        private Role role;

        private BasicAccessControlFunction[] functions;

        /// <summary>
        /// Gets or sets the numeric value of this access control entry.
        /// </summary>
        [DataMember]
        public int Id { get { return id; } set { id = value; } }

        /// <summary>
        /// Gets or sets the actor.
        /// </summary>
        [DataMember]
        public Actor Actor { get { return actor; } set { actor = value; } }

        /// <summary>
        /// Gets or sets the role.
        /// </summary>
        [DataMember]
        public Role Role { get { return role; } set { role = value; } }

        /// <summary>
        /// Gets or sets the functions.
        /// </summary>
        [DataMember]
        public BasicAccessControlFunction[] Functions { get { return functions; } set { functions = value; } }
    }

}
