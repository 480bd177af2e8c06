namespace ProtocalLibComomon
{
    using System;

    public interface ILingtGunable
    {
        bool Init();

        bool SwitchHz(float hz);

        /// <summary>
        /// Gets or sets connect state callback
        /// </summary>
        Action<bool> IsConnectedAction { get; set; }

        /// <summary>
        /// Gets or sets connect state
        /// </summary>
        bool IsConnected { get; set; }

        /// <summary>
        /// close lightgun 
        /// </summary>
        bool Close();

        /// <summary>
        /// stop lightGun 
        /// </summary>
        /// <returns></returns>
        void Stop();
    }
}
