UPDATE settings SET value='2018.1.0.0' WHERE settingname='version';
