namespace UniversalGovDbService.Client.Settings
{
    /// <summary>
    /// Класс настроек для работы с шлюзом
    /// </summary>
    public class GovDBServiceOptions
    {
        /// <summary>
        /// Имя пользователя
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Пароль
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Базовый Uri
        /// </summary>
        public string BaseUri { get; set; }
    }
}
