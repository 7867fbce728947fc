/*
 * Defines three reference classes. Two are simple holders of a settable name. GenericTypeReference
 * instead derives its Name by appending a bracketed list built from each type argument's nr, and
 * it caches that list.
 */
using System;
using System.Text;

internal class AssemblyReference
{
	private string name;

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

	public AssemblyReference(string p)
	{
		this.name = p;
	}
}

internal sealed class GenericTypeReference : s
{
	private string typeArgumentList;

	public q[] TypeArguments;

	public override p nm
	{
		get
		{
			return p.kf;
		}
	}

	public bool HasTypeArguments
	{
		get
		{
			// Null and empty arrays both count as having no arguments.
			return this.TypeArguments != null && this.TypeArguments.Length != 0;
		}
	}

	public GenericTypeReference(q a) : base(a)
	{
	}

	public override string Name
	{
		get
		{
			return base.Name + this.BuildTypeArgumentList();
		}
		set
		{
			throw new NotSupportedException();
		}
	}

	public override string nr
	{
		get
		{
			return this.Name + ", " + this.nq.Name;
		}
	}

	/// <summary>
	/// The list is built once and cached in typeArgumentList, so changing TypeArguments afterwards
	/// does not alter the text. Two arguments whose nr values are "A, X" and "B, Y" give "[[A,
	/// X],[B, Y]]". With no arguments the result is an empty string, so Name equals base.Name.
	/// </summary>
	private string BuildTypeArgumentList()
	{
		if (this.typeArgumentList == null)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.HasTypeArguments)
			{
				stringBuilder.Append("[");
				for (int num = 0; num < this.TypeArguments.Length; num++)
				{
					if (num > 0)
					{
						stringBuilder.Append(",");
					}
					stringBuilder.Append("[");
					stringBuilder.Append(this.TypeArguments[num].nr);
					stringBuilder.Append("]");
				}
				stringBuilder.Append("]");
			}
			this.typeArgumentList = stringBuilder.ToString();
		}
		return this.typeArgumentList;
	}
}

internal class NamedReference
{
	private string name;

	public q Target;

	public virtual string Name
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

	public NamedReference(string value)
	{
		this.name = value;
	}
}
