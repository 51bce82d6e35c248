namespace galvaren.Entities
{
	/// <summary>
	/// Represent the method that will handle the <see cref="galvaren.Entities.WorkExperience"/> event.
	/// </summary>
	public delegate void WorkExperienceEventHandler(object sender, WorkExperienceEventArgs e);
}
