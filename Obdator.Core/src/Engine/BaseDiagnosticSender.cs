/*
 * Holds a diagnostic sender's numeric id, name and role, with equality, hashing and display text
 * based on those values.
 */
using Obdator.Core.Interfaces;
using System;

namespace Obdator.Core.Engine
{
    public class BaseDiagnosticSender : IDiagnosticSender
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public Byte Role { get; private set; }

        public BaseDiagnosticSender(int id, string title)
        {
            Id = id;
            Role = 0;
            Name = title;
        }
        public override bool Equals(object obj)
        {
            if (obj is BaseDiagnosticSender)
            {
                BaseDiagnosticSender p = obj as BaseDiagnosticSender;
                // Matches any BaseDiagnosticSender or subclass with the same Id and Name; Role is
                // not compared.
                return Id == p.Id && Name == p.Name;
            }
            else
                return false;
        }

        public override int GetHashCode()
        {
            // Hashes the joined text: Id 5, Role 0, Name "Pump" hashes "50Pump".
            return string.Format("{0}{1}{2}", Id, Role, Name).GetHashCode();
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
