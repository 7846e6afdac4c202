/*
 * Stores a student's id, exam count, name and surname behind plain get/set properties and builds a
 * one-line summary string from them.
 */
using System;
using Microsoft.FSharp.Core;

namespace FStudent
{
  [Serializable]
  [CompilationMapping(SourceConstructFlags.ObjectType)]
  public class Student
  {
    /// <summary>
    /// Properties pass values through unchecked, so negative numbers or null strings are stored as
    /// given.
    /// </summary>
    internal int id;
    internal int exams;
    internal string name;
    internal string surname;

    public int Id
    {
      get
      {
        return this.id;
      }
      set
      {
        this.id = value;
      }
    }

    public int Exams
    {
      get
      {
        return this.exams;
      }
      set
      {
        this.exams = value;
      }
    }

    public string Name
    {
      get
      {
        return this.name;
      }
      set
      {
        this.name = value;
      }
    }

    public string Surname
    {
      get
      {
        return this.surname;
      }
      set
      {
        this.surname = value;
      }
    }

    public string PrintInfoStudent()
    {
      // Joined without separators: id 7, "Ann", "Lee" gives "7AnnLee"; exams is left out.
      return this.id.ToString() + this.name + this.surname;
    }
  }
}
