namespace SEAS.Interfaces.Interfaces
{
    using SEAS.Interfaces.Model;


    /// <summary>
    /// /Define the structure of a stack in the system
    /// </summary>
    public interface IStacks
    {
        /// <summary>
        /// Gets or sets the official stack name
        /// </summary>
        SEASType<string> StackName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the measured stack height
        /// </summary>
        SEASType<decimal> StackHeight
        {
            // Height, diameter, exit velocity and temperature are bare decimals. Units are not
            // part of the type, so every producer and consumer must use the same ones.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the diameter of the stack
        /// </summary>
        SEASType<decimal> StackDiameter
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the velocity that the exhaust gas exits the stack
        /// </summary>
        SEASType<decimal> StackExitVelocity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the temperature the exhaust gas can be measured at when exiting the stack
        /// </summary>
        SEASType<decimal> StackExitTemperature
        {
            get;
            set;
        }
    }
}
